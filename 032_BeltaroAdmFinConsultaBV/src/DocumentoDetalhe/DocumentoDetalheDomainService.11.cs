/*
 * Provides query, update, insert and delete operations on one domain service for five entity
 * types: DocumentoDetalhe, DocumentoDetalheParcela, DocumentoRateio, DocumentoHistorico and
 * DocumentoMov. Each paged query and each write operation starts with the same guard. If the
 * IsSecure flag is still false and the call is not the service's current operation, the guard
 * builds the matching authorization attribute and calls Authorize on this service, then either
 * throws a DomainException or sets IsSecure for the rest of the instance's life. The paged queries
 * then turn a serialized filter string into EntitySearch objects and pass them to the entity
 * type's static OnSearchingReplacement. The write operations consist only of the guard, and the
 * counting methods return a constant.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.ComponentModel.DataAnnotations;
using System.ServiceModel.DomainServices.Hosting;
using System.ServiceModel.DomainServices.Server;
using Beltaro.Tools;
using System.Collections;
using System.ComponentModel.Composition.Hosting;
using Beltaro.Financeiro.View.BM;
using Beltaro.Data;


namespace Beltaro.Adm.Fin.Consulta.BV.DocumentoDetalhe
{
    public partial class DocumentoDetalheDomainService : DomainService, IDataServiceContext
    {
        #region Query

        /// <summary>
        /// Ignore keeps this method from being published as a domain operation, so it is reached
        /// only from other code. The guard in its body is what applies the query authorization on
        /// those calls.
        /// </summary>
        [DocumentoDetalheQueryCustomAuthorizationAuto]
        [Ignore]
        public IEnumerable<Beltaro.Adm.Fin.Consulta.BV.DocumentoDetalhe.DocumentoDetalhe> GetPagedDocumentoDetalhe(String serializedEntitySearch, int skip, int take, String jEntitySearch = "")
        {
            // The check is skipped only when IsSecure is already true, or when contexts exist and
            // the current operation's name equals this method's name. A missing
            // AuthorizationContext, ServiceContext or Operation counts as an indirect call. For
            // example, if UpdateDocumentoDetalhe is the current operation and calls this query,
            // Operation.Name is "UpdateDocumentoDetalhe", so the check runs. The literal must
            // match the method name exactly, or the check runs on every call.
            if (!this.IsSecure && (AuthorizationContext == null || ServiceContext == null || ServiceContext.Operation == null || ServiceContext.Operation.Name != "GetPagedDocumentoDetalhe"))
            {
                // A new attribute instance is evaluated against this service, applying the same
                // rule the attribute on the method declares.
                AuthorizationResult result = new DocumentoDetalheQueryCustomAuthorizationAutoAttribute().Authorize(this);
                // A denied result stops the call with its ErrorMessage. An allowed result sets
                // IsSecure, which belongs to the whole service instance, so every later guarded
                // method on that instance skips its own check, whatever entity it serves.
                if (result != AuthorizationResult.Allowed)
                    throw new DomainException(result.ErrorMessage);
                else
                    this.IsSecure = true;
            }

            // A filter string that IsNullOrEmpty accepts becomes an empty filter list instead of
            // being deserialized. Any other string is handed to SerializationManager, so it must
            // be in the form StringToObject reads back as a List<EntitySearch>.
            var entitySearch = ObjectExtension.IsNullOrEmpty(serializedEntitySearch) ? new List<EntitySearch>() : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);

            
            // The filter list goes to the entity's static OnSearchingReplacement, which supplies
            // the rows. The Select returns each element unchanged and wraps the source in a LINQ
            // iterator, so the source is read only as the caller enumerates.
            var entity = Beltaro.Adm.Fin.Consulta.BV.DocumentoDetalhe.DocumentoDetalhe.OnSearchingReplacement(entitySearch).Select(entity0 => entity0);

            

            return entity;
        }
        
        /// <summary>
        /// Query for DocumentoDetalheParcela rows, built the same way as GetPagedDocumentoDetalhe
        /// but checked against its own query attribute.
        /// </summary>
        [DocumentoDetalheParcelaQueryCustomAuthorizationAuto]
        [Ignore]
        public IEnumerable<Beltaro.Adm.Fin.Consulta.BV.DocumentoDetalhe.DocumentoDetalheParcela> GetPagedDocumentoDetalheParcela(String serializedEntitySearch, int skip, int take, String jEntitySearch = "")
        {
            // The operation-name literal here is GetPagedDocumentoDetalheParcela. IsSecure set by
            // any earlier guarded call on this instance, even one for another entity, skips this
            // check.
            if (!this.IsSecure && (AuthorizationContext == null || ServiceContext == null || ServiceContext.Operation == null || ServiceContext.Operation.Name != "GetPagedDocumentoDetalheParcela"))
            {
                AuthorizationResult result = new DocumentoDetalheParcelaQueryCustomAuthorizationAutoAttribute().Authorize(this);
                if (result != AuthorizationResult.Allowed)
                    throw new DomainException(result.ErrorMessage);
                else
                    this.IsSecure = true;
            }

            // An empty or null filter string still produces a search, with no filters in the list.
            var entitySearch = ObjectExtension.IsNullOrEmpty(serializedEntitySearch) ? new List<EntitySearch>() : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);

            
            // Rows come from DocumentoDetalheParcela.OnSearchingReplacement and are passed through
            // unchanged.
            var entity = Beltaro.Adm.Fin.Consulta.BV.DocumentoDetalhe.DocumentoDetalheParcela.OnSearchingReplacement(entitySearch).Select(entity0 => entity0);

            

            return entity;
        }
        
        /// <summary>
        /// Query for DocumentoRateio rows, with the same deserialize-then-search path as the other
        /// paged queries.
        /// </summary>
        [DocumentoRateioQueryCustomAuthorizationAuto]
        [Ignore]
        public IEnumerable<Beltaro.Adm.Fin.Consulta.BV.DocumentoDetalhe.DocumentoRateio> GetPagedDocumentoRateio(String serializedEntitySearch, int skip, int take, String jEntitySearch = "")
        {
            // The literal GetPagedDocumentoRateio decides whether this call is the current
            // operation. Renaming the method without changing the literal would force the explicit
            // check on every call.
            if (!this.IsSecure && (AuthorizationContext == null || ServiceContext == null || ServiceContext.Operation == null || ServiceContext.Operation.Name != "GetPagedDocumentoRateio"))
            {
                AuthorizationResult result = new DocumentoRateioQueryCustomAuthorizationAutoAttribute().Authorize(this);
                if (result != AuthorizationResult.Allowed)
                    throw new DomainException(result.ErrorMessage);
                else
                    this.IsSecure = true;
            }

            // The same filter deserialization as the other queries, so one serialized filter
            // string can be reused across these entity types.
            var entitySearch = ObjectExtension.IsNullOrEmpty(serializedEntitySearch) ? new List<EntitySearch>() : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);

            
            // DocumentoRateio.OnSearchingReplacement receives the filters, and its result is
            // returned as a lazily projected sequence.
            var entity = Beltaro.Adm.Fin.Consulta.BV.DocumentoDetalhe.DocumentoRateio.OnSearchingReplacement(entitySearch).Select(entity0 => entity0);

            

            return entity;
        }
        
        /// <summary>
        /// Query for DocumentoHistorico rows, guarded by the DocumentoHistorico query attribute.
        /// </summary>
        [DocumentoHistoricoQueryCustomAuthorizationAuto]
        [Ignore]
        public IEnumerable<Beltaro.Adm.Fin.Consulta.BV.DocumentoDetalhe.DocumentoHistorico> GetPagedDocumentoHistorico(String serializedEntitySearch, int skip, int take, String jEntitySearch = "")
        {
            // A failed authorization throws before the filter string is read, so nothing is
            // deserialized for a denied caller.
            if (!this.IsSecure && (AuthorizationContext == null || ServiceContext == null || ServiceContext.Operation == null || ServiceContext.Operation.Name != "GetPagedDocumentoHistorico"))
            {
                AuthorizationResult result = new DocumentoHistoricoQueryCustomAuthorizationAutoAttribute().Authorize(this);
                if (result != AuthorizationResult.Allowed)
                    throw new DomainException(result.ErrorMessage);
                else
                    this.IsSecure = true;
            }

            // Filters are rebuilt from the string on every call; no state other than IsSecure is
            // kept between calls.
            var entitySearch = ObjectExtension.IsNullOrEmpty(serializedEntitySearch) ? new List<EntitySearch>() : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);

            
            // DocumentoHistorico.OnSearchingReplacement supplies the rows for the given filters.
            var entity = Beltaro.Adm.Fin.Consulta.BV.DocumentoDetalhe.DocumentoHistorico.OnSearchingReplacement(entitySearch).Select(entity0 => entity0);

            

            return entity;
        }
        
        /// <summary>
        /// Query for DocumentoMov rows, the last of the five paged queries, following the same
        /// guard, deserialize and search order.
        /// </summary>
        [DocumentoMovQueryCustomAuthorizationAuto]
        [Ignore]
        public IEnumerable<Beltaro.Adm.Fin.Consulta.BV.DocumentoDetalhe.DocumentoMov> GetPagedDocumentoMov(String serializedEntitySearch, int skip, int take, String jEntitySearch = "")
        {
            // When the operation name is GetPagedDocumentoMov, the explicit check is skipped and
            // the method relies on the attribute declared on it.
            if (!this.IsSecure && (AuthorizationContext == null || ServiceContext == null || ServiceContext.Operation == null || ServiceContext.Operation.Name != "GetPagedDocumentoMov"))
            {
                AuthorizationResult result = new DocumentoMovQueryCustomAuthorizationAutoAttribute().Authorize(this);
                if (result != AuthorizationResult.Allowed)
                    throw new DomainException(result.ErrorMessage);
                else
                    this.IsSecure = true;
            }

            // An empty list is used when the filter string is null or empty.
            var entitySearch = ObjectExtension.IsNullOrEmpty(serializedEntitySearch) ? new List<EntitySearch>() : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);

            
            // DocumentoMov.OnSearchingReplacement receives the filters, and each element is
            // returned unchanged.
            var entity = Beltaro.Adm.Fin.Consulta.BV.DocumentoDetalhe.DocumentoMov.OnSearchingReplacement(entitySearch).Select(entity0 => entity0);

            

            return entity;
        }
        
        
        
        /// <summary>
        /// Returns 1 for any argument, including null, without reading the filter string. It has no
        /// authorization guard, unlike the queries above.
        /// </summary>
        [Ignore]
        public int GetDocumentoDetalheCounting(String serializedEntitySearch)
        {
            return 1;
        }
        
        [Ignore]
        public int GetDocumentoDetalheParcelaCounting(String serializedEntitySearch)
        {
            return 1;
        }
        
        [Ignore]
        public int GetDocumentoRateioCounting(String serializedEntitySearch)
        {
            return 1;
        }
        
        [Ignore]
        public int GetDocumentoHistoricoCounting(String serializedEntitySearch)
        {
            return 1;
        }
        
        [Ignore]
        public int GetDocumentoMovCounting(String serializedEntitySearch)
        {
            return 1;
        }
        
        #endregion
        
        #region Update
        /// <summary>
        /// Update operation for DocumentoDetalhe. The body is only the authorization guard, so an
        /// allowed call returns without reading the entity and a denied one throws DomainException.
        /// </summary>
        [DocumentoDetalheUpdateCustomAuthorizationAuto]
        [Update]
        public void UpdateDocumentoDetalhe(Beltaro.Adm.Fin.Consulta.BV.DocumentoDetalhe.DocumentoDetalhe entity)
        {
            // The explicit check runs when this method is reached from other code rather than as
            // the current UpdateDocumentoDetalhe operation, unless IsSecure is already set.
            if (!this.IsSecure && (AuthorizationContext == null || ServiceContext == null || ServiceContext.Operation == null || ServiceContext.Operation.Name != "UpdateDocumentoDetalhe"))
            {
                AuthorizationResult result = new DocumentoDetalheUpdateCustomAuthorizationAutoAttribute().Authorize(this);
                if (result != AuthorizationResult.Allowed)
                    throw new DomainException(result.ErrorMessage);
                else
                    this.IsSecure = true;
            }
        }
        
        #endregion
        
        #region Insert
        /// <summary>
        /// Insert operation for DocumentoDetalhe. Its only work is the insert-attribute guard, and
        /// the entity argument is not read.
        /// </summary>
        [DocumentoDetalheInsertCustomAuthorizationAuto]
        [Insert]
        public void InsertDocumentoDetalhe(Beltaro.Adm.Fin.Consulta.BV.DocumentoDetalhe.DocumentoDetalhe entity)
        {
            // If a query or another write on this instance has already passed a check, IsSecure
            // skips this insert check as well.
            if (!this.IsSecure && (AuthorizationContext == null || ServiceContext == null || ServiceContext.Operation == null || ServiceContext.Operation.Name != "InsertDocumentoDetalhe"))
            {
                AuthorizationResult result = new DocumentoDetalheInsertCustomAuthorizationAutoAttribute().Authorize(this);
                if (result != AuthorizationResult.Allowed)
                    throw new DomainException(result.ErrorMessage);
                else
                    this.IsSecure = true;
            }
        }
        
        #endregion
        
        #region Delete
        /// <summary>
        /// Delete operation for DocumentoDetalhe, holding only the delete-attribute guard.
        /// </summary>
        [DocumentoDetalheDeleteCustomAuthorizationAuto]
        [Delete]
        public void DeleteDocumentoDetalhe(Beltaro.Adm.Fin.Consulta.BV.DocumentoDetalhe.DocumentoDetalhe entity)
        {
            // The literal DeleteDocumentoDetalhe must match the method name so that direct
            // invocation defers to the declared attribute.
            if (!this.IsSecure && (AuthorizationContext == null || ServiceContext == null || ServiceContext.Operation == null || ServiceContext.Operation.Name != "DeleteDocumentoDetalhe"))
            {
                AuthorizationResult result = new DocumentoDetalheDeleteCustomAuthorizationAutoAttribute().Authorize(this);
                if (result != AuthorizationResult.Allowed)
                    throw new DomainException(result.ErrorMessage);
                else
                    this.IsSecure = true;
            }
        }
        
        #endregion
        
        #region Update
        /// <summary>
        /// Update operation for DocumentoDetalheParcela, consisting of the guard alone.
        /// </summary>
        [DocumentoDetalheParcelaUpdateCustomAuthorizationAuto]
        [Update]
        public void UpdateDocumentoDetalheParcela(Beltaro.Adm.Fin.Consulta.BV.DocumentoDetalhe.DocumentoDetalheParcela entity)
        {
            // A denied result throws DomainException with the attribute's message; an allowed one
            // marks the instance secure.
            if (!this.IsSecure && (AuthorizationContext == null || ServiceContext == null || ServiceContext.Operation == null || ServiceContext.Operation.Name != "UpdateDocumentoDetalheParcela"))
            {
                AuthorizationResult result = new DocumentoDetalheParcelaUpdateCustomAuthorizationAutoAttribute().Authorize(this);
                if (result != AuthorizationResult.Allowed)
                    throw new DomainException(result.ErrorMessage);
                else
                    this.IsSecure = true;
            }
        }
        
        #endregion
        
        #region Insert
        /// <summary>
        /// Insert operation for DocumentoDetalheParcela. The entity is accepted but not read after
        /// the guard passes.
        /// </summary>
        [DocumentoDetalheParcelaInsertCustomAuthorizationAuto]
        [Insert]
        public void InsertDocumentoDetalheParcela(Beltaro.Adm.Fin.Consulta.BV.DocumentoDetalhe.DocumentoDetalheParcela entity)
        {
            if (!this.IsSecure && (AuthorizationContext == null || ServiceContext == null || ServiceContext.Operation == null || ServiceContext.Operation.Name != "InsertDocumentoDetalheParcela"))
            {
                AuthorizationResult result = new DocumentoDetalheParcelaInsertCustomAuthorizationAutoAttribute().Authorize(this);
                if (result != AuthorizationResult.Allowed)
                    throw new DomainException(result.ErrorMessage);
                else
                    this.IsSecure = true;
            }
        }
        
        #endregion
        
        #region Delete
        /// <summary>
        /// Delete operation for DocumentoDetalheParcela, guarded by its own delete attribute.
        /// </summary>
        [DocumentoDetalheParcelaDeleteCustomAuthorizationAuto]
        [Delete]
        public void DeleteDocumentoDetalheParcela(Beltaro.Adm.Fin.Consulta.BV.DocumentoDetalhe.DocumentoDetalheParcela entity)
        {
            if (!this.IsSecure && (AuthorizationContext == null || ServiceContext == null || ServiceContext.Operation == null || ServiceContext.Operation.Name != "DeleteDocumentoDetalheParcela"))
            {
                AuthorizationResult result = new DocumentoDetalheParcelaDeleteCustomAuthorizationAutoAttribute().Authorize(this);
                if (result != AuthorizationResult.Allowed)
                    throw new DomainException(result.ErrorMessage);
                else
                    this.IsSecure = true;
            }
        }
        
        #endregion
        
        #region Update
        /// <summary>
        /// Update operation for DocumentoRateio. Authorization is the only step.
        /// </summary>
        [DocumentoRateioUpdateCustomAuthorizationAuto]
        [Update]
        public void UpdateDocumentoRateio(Beltaro.Adm.Fin.Consulta.BV.DocumentoDetalhe.DocumentoRateio entity)
        {
            if (!this.IsSecure && (AuthorizationContext == null || ServiceContext == null || ServiceContext.Operation == null || ServiceContext.Operation.Name != "UpdateDocumentoRateio"))
            {
                AuthorizationResult result = new DocumentoRateioUpdateCustomAuthorizationAutoAttribute().Authorize(this);
                if (result != AuthorizationResult.Allowed)
                    throw new DomainException(result.ErrorMessage);
                else
                    this.IsSecure = true;
            }
        }
        
        #endregion
        
        #region Insert
        /// <summary>
        /// Insert operation for DocumentoRateio, with the same guard pattern keyed on the name
        /// InsertDocumentoRateio.
        /// </summary>
        [DocumentoRateioInsertCustomAuthorizationAuto]
        [Insert]
        public void InsertDocumentoRateio(Beltaro.Adm.Fin.Consulta.BV.DocumentoDetalhe.DocumentoRateio entity)
        {
            if (!this.IsSecure && (AuthorizationContext == null || ServiceContext == null || ServiceContext.Operation == null || ServiceContext.Operation.Name != "InsertDocumentoRateio"))
            {
                AuthorizationResult result = new DocumentoRateioInsertCustomAuthorizationAutoAttribute().Authorize(this);
                if (result != AuthorizationResult.Allowed)
                    throw new DomainException(result.ErrorMessage);
                else
                    this.IsSecure = true;
            }
        }
        
        #endregion
        
        #region Delete
        /// <summary>
        /// Delete operation for DocumentoRateio. An allowed check sets IsSecure, which also affects
        /// any later guarded call on this instance.
        /// </summary>
        [DocumentoRateioDeleteCustomAuthorizationAuto]
        [Delete]
        public void DeleteDocumentoRateio(Beltaro.Adm.Fin.Consulta.BV.DocumentoDetalhe.DocumentoRateio entity)
        {
            if (!this.IsSecure && (AuthorizationContext == null || ServiceContext == null || ServiceContext.Operation == null || ServiceContext.Operation.Name != "DeleteDocumentoRateio"))
            {
                AuthorizationResult result = new DocumentoRateioDeleteCustomAuthorizationAutoAttribute().Authorize(this);
                if (result != AuthorizationResult.Allowed)
                    throw new DomainException(result.ErrorMessage);
                else
                    this.IsSecure = true;
            }
        }
        
        #endregion
        
        #region Update
        /// <summary>
        /// Update operation for DocumentoHistorico, containing only the update-attribute guard.
        /// </summary>
        [DocumentoHistoricoUpdateCustomAuthorizationAuto]
        [Update]
        public void UpdateDocumentoHistorico(Beltaro.Adm.Fin.Consulta.BV.DocumentoDetalhe.DocumentoHistorico entity)
        {
            if (!this.IsSecure && (AuthorizationContext == null || ServiceContext == null || ServiceContext.Operation == null || ServiceContext.Operation.Name != "UpdateDocumentoHistorico"))
            {
                AuthorizationResult result = new DocumentoHistoricoUpdateCustomAuthorizationAutoAttribute().Authorize(this);
                if (result != AuthorizationResult.Allowed)
                    throw new DomainException(result.ErrorMessage);
                else
                    this.IsSecure = true;
            }
        }
        
        #endregion
        
        #region Insert
        /// <summary>
        /// Insert operation for DocumentoHistorico. After authorization the method returns without
        /// further work.
        /// </summary>
        [DocumentoHistoricoInsertCustomAuthorizationAuto]
        [Insert]
        public void InsertDocumentoHistorico(Beltaro.Adm.Fin.Consulta.BV.DocumentoDetalhe.DocumentoHistorico entity)
        {
            if (!this.IsSecure && (AuthorizationContext == null || ServiceContext == null || ServiceContext.Operation == null || ServiceContext.Operation.Name != "InsertDocumentoHistorico"))
            {
                AuthorizationResult result = new DocumentoHistoricoInsertCustomAuthorizationAutoAttribute().Authorize(this);
                if (result != AuthorizationResult.Allowed)
                    throw new DomainException(result.ErrorMessage);
                else
                    this.IsSecure = true;
            }
        }
        
        #endregion
        
        #region Delete
        /// <summary>
        /// Delete operation for DocumentoHistorico, checked against its delete attribute unless
        /// skipped by IsSecure or a matching operation name.
        /// </summary>
        [DocumentoHistoricoDeleteCustomAuthorizationAuto]
        [Delete]
        public void DeleteDocumentoHistorico(Beltaro.Adm.Fin.Consulta.BV.DocumentoDetalhe.DocumentoHistorico entity)
        {
            if (!this.IsSecure && (AuthorizationContext == null || ServiceContext == null || ServiceContext.Operation == null || ServiceContext.Operation.Name != "DeleteDocumentoHistorico"))
            {
                AuthorizationResult result = new DocumentoHistoricoDeleteCustomAuthorizationAutoAttribute().Authorize(this);
                if (result != AuthorizationResult.Allowed)
                    throw new DomainException(result.ErrorMessage);
                else
                    this.IsSecure = true;
            }
        }
        
        #endregion
        
        #region Update
        /// <summary>
        /// Update operation for DocumentoMov, consisting of the guard keyed on UpdateDocumentoMov.
        /// </summary>
        [DocumentoMovUpdateCustomAuthorizationAuto]
        [Update]
        public void UpdateDocumentoMov(Beltaro.Adm.Fin.Consulta.BV.DocumentoDetalhe.DocumentoMov entity)
        {
            if (!this.IsSecure && (AuthorizationContext == null || ServiceContext == null || ServiceContext.Operation == null || ServiceContext.Operation.Name != "UpdateDocumentoMov"))
            {
                AuthorizationResult result = new DocumentoMovUpdateCustomAuthorizationAutoAttribute().Authorize(this);
                if (result != AuthorizationResult.Allowed)
                    throw new DomainException(result.ErrorMessage);
                else
                    this.IsSecure = true;
            }
        }
        
        #endregion
        
        #region Insert
        /// <summary>
        /// Insert operation for DocumentoMov. The only outcomes are a DomainException or setting
        /// IsSecure.
        /// </summary>
        [DocumentoMovInsertCustomAuthorizationAuto]
        [Insert]
        public void InsertDocumentoMov(Beltaro.Adm.Fin.Consulta.BV.DocumentoDetalhe.DocumentoMov entity)
        {
            if (!this.IsSecure && (AuthorizationContext == null || ServiceContext == null || ServiceContext.Operation == null || ServiceContext.Operation.Name != "InsertDocumentoMov"))
            {
                AuthorizationResult result = new DocumentoMovInsertCustomAuthorizationAutoAttribute().Authorize(this);
                if (result != AuthorizationResult.Allowed)
                    throw new DomainException(result.ErrorMessage);
                else
                    this.IsSecure = true;
            }
        }
        
        #endregion
        
        #region Delete
        /// <summary>
        /// Delete operation for DocumentoMov, the last write operation, with the same guard as the
        /// others and no work after it.
        /// </summary>
        [DocumentoMovDeleteCustomAuthorizationAuto]
        [Delete]
        public void DeleteDocumentoMov(Beltaro.Adm.Fin.Consulta.BV.DocumentoDetalhe.DocumentoMov entity)
        {
            if (!this.IsSecure && (AuthorizationContext == null || ServiceContext == null || ServiceContext.Operation == null || ServiceContext.Operation.Name != "DeleteDocumentoMov"))
            {
                AuthorizationResult result = new DocumentoMovDeleteCustomAuthorizationAutoAttribute().Authorize(this);
                if (result != AuthorizationResult.Allowed)
                    throw new DomainException(result.ErrorMessage);
                else
                    this.IsSecure = true;
            }
        }
        
        #endregion
        
        
        
    }
}
