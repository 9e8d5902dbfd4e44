/*
 * Exposes search queries over DocumentoDetalhe, DocumentoDetalheParcela, DocumentoRateio,
 * DocumentoHistorico and DocumentoMov, each in a plain form and a NoAssociations form, returning
 * the entities matched by a serialized list of EntitySearch criteria. Every method takes the same
 * path: an authorization gate, turning the criteria string into a list, then a hand-off to the
 * entity type's static OnSearchingReplacement, whose result passes through an identity query. The
 * instance flag IsSecure is shared by all of them. After any one of them authorizes, later calls
 * on the same service instance skip their own checks, so the order of calls decides which checks
 * actually run.
 */
using System.ComponentModel.DataAnnotations;
using System.Collections.Generic;
using Beltaro.Data;
using System.Linq;
using System.ServiceModel.DomainServices.Hosting;
using System.ServiceModel.DomainServices.Server;
using Beltaro.Tools;
namespace Beltaro.Adm.Fin.Consulta.BV.DocumentoDetalhe
{
public partial class DocumentoDetalheDomainService : DomainService, IDataServiceContext
{
#region "GetDocumentoDetalheByEntitySearch"
        /// <summary>
        /// Retorna DocumentoDetalhe para telas que não possuem controle próprio de carregamento de dados (ReportViewer, por exemplo).
        /// Não possui Include definido (levando em consideração performance).
        /// </summary>
        [DocumentoDetalheQueryCustomAuthorizationAuto]
        [Ignore]
        public IEnumerable<DocumentoDetalhe> GetDocumentoDetalheByEntitySearch(string serializedEntitySearch, string jEntitySearch = "")
        {
        // The attribute check runs here by hand only while IsSecure is false, and then only if a
        // context piece is null or the current operation has a different name. For example, during
        // an operation named "GetDocumentoMovByEntitySearch" the name differs, so the
        // DocumentoDetalhe check runs. If IsSecure is already true, && stops evaluation at once
        // and the whole block is skipped.
        if (!IsSecure && (AuthorizationContext == null || ServiceContext == null || ServiceContext.Operation == null || ServiceContext.Operation.Name != "GetDocumentoDetalheByEntitySearch"))
        {
            // Any result other than Allowed ends the call with a DomainException that carries the
            // result's ErrorMessage, so no criteria are parsed and no search starts for a rejected
            // caller.
            AuthorizationResult authorizationResultHandler = new DocumentoDetalheQueryCustomAuthorizationAutoAttribute().Authorize(this); if (authorizationResultHandler != AuthorizationResult.Allowed) { throw new DomainException(authorizationResultHandler.ErrorMessage); }
            // This is set only after a successful check. It stays true for the rest of this
            // instance's life, so later calls to any method here skip their gate, even those
            // guarded by another entity's attribute.
            this.IsSecure = true;
        }
            // A null or empty string yields an empty list instead of null, so
            // OnSearchingReplacement always gets a list. Any other string must deserialize as
            // List<EntitySearch>, and StringToObject decides what happens when it does not.
            var entitySearchList = !serializedEntitySearch.IsNullOrEmpty() ? SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch) : new List<EntitySearch>();
            // All matching is delegated to DocumentoDetalhe.OnSearchingReplacement. The query adds
            // no filter, order or projection. As a LINQ Select it is deferred until the caller
            // enumerates it.
            var entityList = from entity0 in DocumentoDetalhe.OnSearchingReplacement(entitySearchList)
   
            select entity0;
            // The result is returned without being materialized. Any work the source does lazily
            // runs during the caller's enumeration, after the authorization above has already been
            // settled.
            return entityList;
        }
#endregion
#region "GetDocumentoDetalheParcelaByEntitySearch"
        /// <summary>
        /// Retorna DocumentoDetalheParcela para telas que não possuem controle próprio de carregamento de dados (ReportViewer, por exemplo).
        /// Não possui Include definido (levando em consideração performance).
        /// </summary>
        [DocumentoDetalheParcelaQueryCustomAuthorizationAuto]
        [Ignore]
        public IEnumerable<DocumentoDetalheParcela> GetDocumentoDetalheParcelaByEntitySearch(string serializedEntitySearch, string jEntitySearch = "")
        {
        // This follows the same gate as the DocumentoDetalhe search, but it compares against this
        // method's own operation name. Calling it during any other operation, or without a service
        // context, forces the DocumentoDetalheParcela check, unless an earlier call on this
        // instance already set IsSecure.
        if (!IsSecure && (AuthorizationContext == null || ServiceContext == null || ServiceContext.Operation == null || ServiceContext.Operation.Name != "GetDocumentoDetalheParcelaByEntitySearch"))
        {
            AuthorizationResult authorizationResultHandler = new DocumentoDetalheParcelaQueryCustomAuthorizationAutoAttribute().Authorize(this); if (authorizationResultHandler != AuthorizationResult.Allowed) { throw new DomainException(authorizationResultHandler.ErrorMessage); }
            // Once set here, the flag also lets every other search method on this instance skip
            // its check.
            this.IsSecure = true;
        }
            // Empty or null criteria become an empty list, which is handed on unchanged.
            var entitySearchList = !serializedEntitySearch.IsNullOrEmpty() ? SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch) : new List<EntitySearch>();
            // DocumentoDetalheParcela.OnSearchingReplacement does the actual search. The identity
            // select only defers it.
            var entityList = from entity0 in DocumentoDetalheParcela.OnSearchingReplacement(entitySearchList)
   
            select entity0;
            return entityList;
        }
#endregion
#region "GetDocumentoRateioByEntitySearch"
        /// <summary>
        /// Retorna DocumentoRateio para telas que não possuem controle próprio de carregamento de dados (ReportViewer, por exemplo).
        /// Não possui Include definido (levando em consideração performance).
        /// </summary>
        [DocumentoRateioQueryCustomAuthorizationAuto]
        [Ignore]
        public IEnumerable<DocumentoRateio> GetDocumentoRateioByEntitySearch(string serializedEntitySearch, string jEntitySearch = "")
        {
        // The DocumentoRateio attribute is evaluated here whenever IsSecure is still false and the
        // running operation is not GetDocumentoRateioByEntitySearch.
        if (!IsSecure && (AuthorizationContext == null || ServiceContext == null || ServiceContext.Operation == null || ServiceContext.Operation.Name != "GetDocumentoRateioByEntitySearch"))
        {
            // A rejection throws before IsSecure can change, so a failed call leaves the instance
            // unauthorized for the next one.
            AuthorizationResult authorizationResultHandler = new DocumentoRateioQueryCustomAuthorizationAutoAttribute().Authorize(this); if (authorizationResultHandler != AuthorizationResult.Allowed) { throw new DomainException(authorizationResultHandler.ErrorMessage); }
            this.IsSecure = true;
        }
            // The criteria string is parsed the same way as in the other searches: empty or null
            // gives an empty List<EntitySearch>.
            var entitySearchList = !serializedEntitySearch.IsNullOrEmpty() ? SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch) : new List<EntitySearch>();
            // The matching comes from DocumentoRateio.OnSearchingReplacement. Nothing here narrows
            // or orders the rows.
            var entityList = from entity0 in DocumentoRateio.OnSearchingReplacement(entitySearchList)
            
            select entity0;
            return entityList;
        }
#endregion

#region "GetDocumentoHistoricoByEntitySearch"
        /// <summary>
        /// Retorna DocumentoHistorico para telas que não possuem controle próprio de carregamento de dados (ReportViewer, por exemplo).
        /// Não possui Include definido (levando em consideração performance).
        /// </summary>
        [DocumentoHistoricoQueryCustomAuthorizationAuto]
        [Ignore]
        public IEnumerable<DocumentoHistorico> GetDocumentoHistoricoByEntitySearch(string serializedEntitySearch, string jEntitySearch = "")
        {
        // The gate checks the DocumentoHistorico attribute, using
        // GetDocumentoHistoricoByEntitySearch as the operation name that lets the framework-run
        // check stand in for this one.
        if (!IsSecure && (AuthorizationContext == null || ServiceContext == null || ServiceContext.Operation == null || ServiceContext.Operation.Name != "GetDocumentoHistoricoByEntitySearch"))
        {
            AuthorizationResult authorizationResultHandler = new DocumentoHistoricoQueryCustomAuthorizationAutoAttribute().Authorize(this); if (authorizationResultHandler != AuthorizationResult.Allowed) { throw new DomainException(authorizationResultHandler.ErrorMessage); }
            this.IsSecure = true;
        }
            // The parsed criteria go straight to the entity search. Without a criteria string, the
            // search receives an empty list.
            var entitySearchList = !serializedEntitySearch.IsNullOrEmpty() ? SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch) : new List<EntitySearch>();
            // This is an identity query over DocumentoHistorico.OnSearchingReplacement, evaluated
            // only when enumerated.
            var entityList = from entity0 in DocumentoHistorico.OnSearchingReplacement(entitySearchList)
            
            select entity0;
            return entityList;
        }
#endregion

#region "GetDocumentoMovByEntitySearch"
        /// <summary>
        /// Retorna DocumentoMov para telas que não possuem controle próprio de carregamento de dados (ReportViewer, por exemplo).
        /// Não possui Include definido (levando em consideração performance).
        /// </summary>
        [DocumentoMovQueryCustomAuthorizationAuto]
        [Ignore]
        public IEnumerable<DocumentoMov> GetDocumentoMovByEntitySearch(string serializedEntitySearch, string jEntitySearch = "")
        {
        // The DocumentoMov attribute runs here unless IsSecure is set or the current operation is
        // GetDocumentoMovByEntitySearch with both contexts present.
        if (!IsSecure && (AuthorizationContext == null || ServiceContext == null || ServiceContext.Operation == null || ServiceContext.Operation.Name != "GetDocumentoMovByEntitySearch"))
        {
            AuthorizationResult authorizationResultHandler = new DocumentoMovQueryCustomAuthorizationAutoAttribute().Authorize(this); if (authorizationResultHandler != AuthorizationResult.Allowed) { throw new DomainException(authorizationResultHandler.ErrorMessage); }
            this.IsSecure = true;
        }
            // The criteria are deserialized into List<EntitySearch>, or become an empty list when
            // the string is null or empty.
            var entitySearchList = !serializedEntitySearch.IsNullOrEmpty() ? SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch) : new List<EntitySearch>();
            // DocumentoMov.OnSearchingReplacement supplies the rows, and they pass through
            // untouched.
            var entityList = from entity0 in DocumentoMov.OnSearchingReplacement(entitySearchList)
   
            select entity0;
            return entityList;
        }
#endregion
#region "GetDocumentoDetalheByEntitySearchNoAssociations"
        /// <summary>
        /// Retorna DocumentoDetalhe para telas que não possuem controle próprio de carregamento de dados (ReportViewer, por exemplo).
        /// Não possui Include definido (levando em consideração performance).
        /// </summary>
        [DocumentoDetalheQueryCustomAuthorizationAuto]
        [Ignore]
        public IEnumerable<DocumentoDetalhe> GetDocumentoDetalheByEntitySearchNoAssociations(string serializedEntitySearch, string jEntitySearch = "")
        {
        // The body matches GetDocumentoDetalheByEntitySearch. Only the operation name compared
        // here differs, so running inside that plain operation still triggers this check.
        if (!IsSecure && (AuthorizationContext == null || ServiceContext == null || ServiceContext.Operation == null || ServiceContext.Operation.Name != "GetDocumentoDetalheByEntitySearchNoAssociations"))
        {
            AuthorizationResult authorizationResultHandler = new DocumentoDetalheQueryCustomAuthorizationAutoAttribute().Authorize(this); if (authorizationResultHandler != AuthorizationResult.Allowed) { throw new DomainException(authorizationResultHandler.ErrorMessage); }
            this.IsSecure = true;
        }
            // The criteria string is turned into a list exactly as in the plain DocumentoDetalhe
            // search.
            var entitySearchList = !serializedEntitySearch.IsNullOrEmpty() ? SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch) : new List<EntitySearch>();
            // This uses the same DocumentoDetalhe.OnSearchingReplacement call as the plain
            // variant. Nothing here excludes associations.
            var entityList = from entity0 in DocumentoDetalhe.OnSearchingReplacement(entitySearchList) 
   
            select entity0;
            return entityList;
        }
#endregion
#region "GetDocumentoDetalheParcelaByEntitySearchNoAssociations"
        /// <summary>
        /// Retorna DocumentoDetalheParcela para telas que não possuem controle próprio de carregamento de dados (ReportViewer, por exemplo).
        /// Não possui Include definido (levando em consideração performance).
        /// </summary>
        [DocumentoDetalheParcelaQueryCustomAuthorizationAuto]
        [Ignore]
        public IEnumerable<DocumentoDetalheParcela> GetDocumentoDetalheParcelaByEntitySearchNoAssociations(string serializedEntitySearch, string jEntitySearch = "")
        {
        // This method's own name is what lets the check be skipped, so a call from
        // GetDocumentoDetalheParcelaByEntitySearch runs the DocumentoDetalheParcela check again
        // unless IsSecure was set.
        if (!IsSecure && (AuthorizationContext == null || ServiceContext == null || ServiceContext.Operation == null || ServiceContext.Operation.Name != "GetDocumentoDetalheParcelaByEntitySearchNoAssociations"))
        {
            AuthorizationResult authorizationResultHandler = new DocumentoDetalheParcelaQueryCustomAuthorizationAutoAttribute().Authorize(this); if (authorizationResultHandler != AuthorizationResult.Allowed) { throw new DomainException(authorizationResultHandler.ErrorMessage); }
            this.IsSecure = true;
        }
            var entitySearchList = !serializedEntitySearch.IsNullOrEmpty() ? SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch) : new List<EntitySearch>();
            // The search and the deferred identity select are identical to the plain
            // DocumentoDetalheParcela search.
            var entityList = from entity0 in DocumentoDetalheParcela.OnSearchingReplacement(entitySearchList) 
   
            select entity0;
            return entityList;
        }
#endregion
#region "GetDocumentoRateioByEntitySearchNoAssociations"
        /// <summary>
        /// Retorna DocumentoRateio para telas que não possuem controle próprio de carregamento de dados (ReportViewer, por exemplo).
        /// Não possui Include definido (levando em consideração performance).
        /// </summary>
        [DocumentoRateioQueryCustomAuthorizationAuto]
        [Ignore]
        public IEnumerable<DocumentoRateio> GetDocumentoRateioByEntitySearchNoAssociations(string serializedEntitySearch, string jEntitySearch = "")
        {
        // The DocumentoRateio check runs unless IsSecure is set or the current operation is named
        // GetDocumentoRateioByEntitySearchNoAssociations.
        if (!IsSecure && (AuthorizationContext == null || ServiceContext == null || ServiceContext.Operation == null || ServiceContext.Operation.Name != "GetDocumentoRateioByEntitySearchNoAssociations"))
        {
            AuthorizationResult authorizationResultHandler = new DocumentoRateioQueryCustomAuthorizationAutoAttribute().Authorize(this); if (authorizationResultHandler != AuthorizationResult.Allowed) { throw new DomainException(authorizationResultHandler.ErrorMessage); }
            this.IsSecure = true;
        }
            var entitySearchList = !serializedEntitySearch.IsNullOrEmpty() ? SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch) : new List<EntitySearch>();
            // This returns what DocumentoRateio.OnSearchingReplacement yields for the parsed
            // criteria, enumerated lazily.
            var entityList = from entity0 in DocumentoRateio.OnSearchingReplacement(entitySearchList) 
            
            select entity0;
            return entityList;
        }
#endregion

#region "GetDocumentoHistoricoByEntitySearchNoAssociations"
        /// <summary>
        /// Retorna DocumentoHistorico para telas que não possuem controle próprio de carregamento de dados (ReportViewer, por exemplo).
        /// Não possui Include definido (levando em consideração performance).
        /// </summary>
        [DocumentoHistoricoQueryCustomAuthorizationAuto]
        [Ignore]
        public IEnumerable<DocumentoHistorico> GetDocumentoHistoricoByEntitySearchNoAssociations(string serializedEntitySearch, string jEntitySearch = "")
        {
        // The DocumentoHistorico attribute guards this variant too. The only difference from the
        // plain method is the operation name tested.
        if (!IsSecure && (AuthorizationContext == null || ServiceContext == null || ServiceContext.Operation == null || ServiceContext.Operation.Name != "GetDocumentoHistoricoByEntitySearchNoAssociations"))
        {
            AuthorizationResult authorizationResultHandler = new DocumentoHistoricoQueryCustomAuthorizationAutoAttribute().Authorize(this); if (authorizationResultHandler != AuthorizationResult.Allowed) { throw new DomainException(authorizationResultHandler.ErrorMessage); }
            this.IsSecure = true;
        }
            var entitySearchList = !serializedEntitySearch.IsNullOrEmpty() ? SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch) : new List<EntitySearch>();
            // The deferred pass-through over DocumentoHistorico.OnSearchingReplacement is the same
            // as in the plain variant.
            var entityList = from entity0 in DocumentoHistorico.OnSearchingReplacement(entitySearchList) 
            
            select entity0;
            return entityList;
        }
#endregion

#region "GetDocumentoMovByEntitySearchNoAssociations"
        /// <summary>
        /// Retorna DocumentoMov para telas que não possuem controle próprio de carregamento de dados (ReportViewer, por exemplo).
        /// Não possui Include definido (levando em consideração performance).
        /// </summary>
        [DocumentoMovQueryCustomAuthorizationAuto]
        [Ignore]
        public IEnumerable<DocumentoMov> GetDocumentoMovByEntitySearchNoAssociations(string serializedEntitySearch, string jEntitySearch = "")
        {
        // The DocumentoMov check is skipped only when IsSecure is set or the current operation is
        // GetDocumentoMovByEntitySearchNoAssociations with both contexts present.
        if (!IsSecure && (AuthorizationContext == null || ServiceContext == null || ServiceContext.Operation == null || ServiceContext.Operation.Name != "GetDocumentoMovByEntitySearchNoAssociations"))
        {
            AuthorizationResult authorizationResultHandler = new DocumentoMovQueryCustomAuthorizationAutoAttribute().Authorize(this); if (authorizationResultHandler != AuthorizationResult.Allowed) { throw new DomainException(authorizationResultHandler.ErrorMessage); }
            // Setting the flag here also lets every other search method on this instance skip its
            // check afterwards.
            this.IsSecure = true;
        }
            var entitySearchList = !serializedEntitySearch.IsNullOrEmpty() ? SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch) : new List<EntitySearch>();
            // The rows come from DocumentoMov.OnSearchingReplacement, the same source as the plain
            // DocumentoMov search, and are not materialized before return.
            var entityList = from entity0 in DocumentoMov.OnSearchingReplacement(entitySearchList) 
   
            select entity0;
            return entityList;
        }
#endregion
}
}
