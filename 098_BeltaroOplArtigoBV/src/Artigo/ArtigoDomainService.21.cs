/*
 * Serves article data through a domain service: a paged, filtered search and a matching count over
 * the PRD_ARTIGO set, plus insert, update and delete operations for PrdArtigo and its child
 * records. Every method opens with the same authorization guard, and all guards share the
 * instance's IsSecure flag, so once one guard passes, later calls on the same instance skip their
 * own checks. The search and the count run their filters through one pipeline: deserialize, drop
 * excluded filters, remap fields to filter keys, then build a predicate string with an
 * ObjectParameter list. Before applying anything, each child operation checks the ChangeSet and
 * returns early when its parent PrdArtigo is being deleted in it.
 */
using Beltaro.Data;
using Beltaro.Tools;
using Beltaro.Operacional.BM;
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.Data.Entity;
using System.Data.Entity.Core.Objects;
using System.Linq;
using System.ServiceModel.DomainServices.Hosting;
using System.ServiceModel.DomainServices.Server;
using System.Xml.Serialization;

namespace Beltaro.Opl.Artigo.BV.Artigo
{
    public partial class ArtigoDomainService : DomainService, IDataServiceContext {

        /// <summary>
        /// Returns one page of PrdArtigoSearch rows holding only the article code and id. The
        /// result is a deferred IQueryable, so the database query runs only when the caller
        /// enumerates it, after any further operators the caller adds. serializedEntitySearch
        /// carries the grid filters, skip and take choose the page, and jEntitySearch optionally
        /// adds one more expression to the predicate.
        /// </summary>
        [PrdArtigoSearchQueryCustomAuthorizationAuto]
        [Ignore]
        public IQueryable<Beltaro.Opl.Artigo.BV.Artigo.PrdArtigoSearch> GetPagedPrdArtigoSearch(string serializedEntitySearch, int skip, int take, string jEntitySearch = "") {  
            // The manual check runs unless IsSecure is already set, or the call arrives as this
            // named service operation with an authorization context. In that second case the
            // domain service pipeline applies the attribute on the method. A call from other code,
            // made while a different operation is current, is therefore still authorized here.
            if (!this.IsSecure && (this.AuthorizationContext == null || !(this.ServiceContext != null && this.ServiceContext.Operation != null && this.ServiceContext.Operation.Name == "GetPagedPrdArtigoSearch"))) {
                var attribute = new PrdArtigoSearchQueryCustomAuthorizationAutoAttribute();
                var result = attribute.Authorize(this);
                // Any result other than Allowed becomes a DomainException carrying the attribute's
                // message, so a denied caller gets an error rather than an empty page.
                if (result != System.ComponentModel.DataAnnotations.AuthorizationResult.Allowed) {
                    DomainException customException = new DomainException(result.ErrorMessage);
                    throw customException;
                }
                // Later guards on this instance pass without authorizing again, so the flag must
                // be set only after Authorize has returned Allowed.
                this.IsSecure = true;
            }
         
             
            // An empty string yields an empty filter list, and an empty list later produces the
            // match-all predicate "true".
            List<Beltaro.Tools.EntitySearch> entitySearch =  serializedEntitySearch.IsNullOrEmpty() ? new List<Beltaro.Tools.EntitySearch>() : Beltaro.Tools.SerializationManager<List<Beltaro.Tools.EntitySearch>>.StringToObject(serializedEntitySearch);
            
            string entityQuery = string.Empty;
            // The predicate builders append to this list, and it is passed as one array to Where,
            // so parameter names in the text must match entries here.
            List<System.Data.Entity.Core.Objects.ObjectParameter> parametersQuery = new List<System.Data.Entity.Core.Objects.ObjectParameter>();

            // Its return value is not used, so this call must act on the list it is given,
            // removing the filters that GetExcludedFilters names before any predicate text exists.
            Beltaro.Tools.EntitySearch.AdjustExcludedFilters(entitySearch, this.GetExcludedFilters());

            // Rewrites the filter fields against PrdArtigoSearch. The returned list, not the
            // original entitySearch, is what feeds the predicate builder.
            var entitySearchTratada = Beltaro.Tools.EntitySearch.ReplaceFieldToFilterDataKey(entitySearch, typeof(Beltaro.Opl.Artigo.BV.Artigo.PrdArtigoSearch), true);
            // Fills entityQuery by ref and adds to parametersQuery, keeping the predicate text and
            // its parameter values together.
            DbContextExtensions.GetEntityQueryExpression(entitySearchTratada, ref entityQuery, parametersQuery);

            string customSqlQuery;
            // The optional expression is translated against the model from GetEDM, using the same
            // parameter list, so both parts of the predicate draw on one array. An empty
            // translation leaves the filter as it was. Otherwise it is joined with " And ": filter
            // text A plus custom text B becomes "A And B", and custom text B alone stays B.
            if (!jEntitySearch.IsNullOrEmpty()) {
               customSqlQuery = Beltaro.Data.EntityFilterHelper.JExpressionToEntitySql(this.GetEDM(), jEntitySearch, parametersQuery);
               if(!customSqlQuery.IsNullOrEmpty())
                  entityQuery += (entityQuery.IsNullOrEmpty() ? "" : " And ") + customSqlQuery;
            }

            // With no filters at all, the predicate is the literal "true", so Where still gets a
            // valid expression and every row matches.
            if (entityQuery.IsNullOrEmpty())
                entityQuery = "true";

            // Ordering by ID_ARTIGO must come before Skip and Take, because LINQ to Entities pages
            // only ordered sequences. It also keeps pages stable: skip 20 with take 10 returns the
            // 21st to 30th rows by id. The projection reads only the two columns that
            // PrdArtigoSearch holds.
            var returnQuery = DbContext.PRD_ARTIGO
                .Where(entityQuery, parametersQuery.ToArray())
                .OrderBy(entity0 => entity0.ID_ARTIGO)
                .Select(entity0 => new Beltaro.Opl.Artigo.BV.Artigo.PrdArtigoSearch()
                {
                    CodArtigo = entity0.COD_ARTIGO,
                    IdArtigo = entity0.ID_ARTIGO
                })
                .Skip(skip)
                .Take(take)
                ;

            return returnQuery;
        }
        
        /// <summary>
        /// Realiza a contagem da entidade de pesquisa Beltaro.Opl.Artigo.BV.Artigo.PrdArtigoSearch.
        /// </summary>
        /// <param name="serializedEntitySearch">A serializaçãod do GridEntitySearchDescription.EntitySerach para consulta.</param>
        [PrdArtigoSearchQueryCustomAuthorizationAuto]
        [Ignore]
        public int GetPrdArtigoSearchCounting(string serializedEntitySearch) {
            // Same guard as the paged search, keyed on this method's operation name. Because it
            // shares IsSecure, a check passed in either method covers the other on the same
            // instance.
            if (!this.IsSecure && (this.AuthorizationContext == null || !(this.ServiceContext != null && this.ServiceContext.Operation != null && this.ServiceContext.Operation.Name == "GetPrdArtigoSearchCounting"))) {
                var attribute = new PrdArtigoSearchQueryCustomAuthorizationAutoAttribute();
                var result = attribute.Authorize(this);
                if (result != System.ComponentModel.DataAnnotations.AuthorizationResult.Allowed) {
                    DomainException customException = new DomainException(result.ErrorMessage);
                    throw customException;
                }
                this.IsSecure = true;
            }
    
            // The filter pipeline mirrors the paged search, so the same serialized filters select
            // the same rows. This method has no jEntitySearch argument, so an extra expression
            // given to the search does not narrow this count.
            List<Beltaro.Tools.EntitySearch> entitySearch =  serializedEntitySearch.IsNullOrEmpty() ? new List<Beltaro.Tools.EntitySearch>() : Beltaro.Tools.SerializationManager<List<Beltaro.Tools.EntitySearch>>.StringToObject(serializedEntitySearch);

            string entityQuery = string.Empty;
            List<System.Data.Entity.Core.Objects.ObjectParameter> parametersQuery = new List<System.Data.Entity.Core.Objects.ObjectParameter>();

            Beltaro.Tools.EntitySearch.AdjustExcludedFilters(entitySearch, this.GetExcludedFilters());
            var entitySearchTratada = Beltaro.Tools.EntitySearch.ReplaceFieldToFilterDataKey(entitySearch, typeof(Beltaro.Opl.Artigo.BV.Artigo.PrdArtigoSearch), true);

            DbContextExtensions.GetEntityQueryExpression(entitySearchTratada, ref entityQuery, parametersQuery);

            // An empty filter list again falls back to "true", so the count is then the size of
            // the whole PRD_ARTIGO set.
            if (entityQuery.IsNullOrEmpty())
                entityQuery = "true";

            // Maps each matching row to a constant and counts on the server, without ordering or
            // paging. The result is the total across all pages: with 45 matches and take 10, this
            // returns 45 while the search yields five pages.
            var returnQuery = DbContext.PRD_ARTIGO
                .Where(entityQuery, parametersQuery.ToArray())
                .Select(entity => 1)
                .Count();

            return returnQuery;
            
        }
        
        /// <summary>
        /// Guards with the update-specific attribute, then hands the entity to ApplyChanges as an
        /// update.
        /// </summary>
        [PrdArtigoUpdateCustomAuthorizationAuto]
        [Update]
        public void UpdatePrdArtigo(PrdArtigo entity) {
            if (!this.IsSecure && (this.AuthorizationContext == null || !(this.ServiceContext != null && this.ServiceContext.Operation != null && this.ServiceContext.Operation.Name == "UpdatePrdArtigo"))) {
                var attribute = new PrdArtigoUpdateCustomAuthorizationAutoAttribute();
                var result = attribute.Authorize(this);
                if (result != System.ComponentModel.DataAnnotations.AuthorizationResult.Allowed) {
                    DomainException customException = new DomainException(result.ErrorMessage);
                    throw customException;
                }
                this.IsSecure = true;
            }
            // Passes null as the last argument, the slot where the child operations pass their
            // parent PrdArtigo.
            entity.ApplyChanges(DbContext, null, ChangeOperation.Update, null);
        }
        
        /// <summary>
        /// Same shape as the update, with the insert attribute and operation kind. A denied check
        /// throws before anything reaches DbContext.
        /// </summary>
        [PrdArtigoInsertCustomAuthorizationAuto]
        [Insert]
        public void InsertPrdArtigo(PrdArtigo entity) {
            if (!this.IsSecure && (this.AuthorizationContext == null || !(this.ServiceContext != null && this.ServiceContext.Operation != null && this.ServiceContext.Operation.Name == "InsertPrdArtigo"))) {
                var attribute = new PrdArtigoInsertCustomAuthorizationAutoAttribute();
                var result = attribute.Authorize(this);
                if (result != System.ComponentModel.DataAnnotations.AuthorizationResult.Allowed) {
                    DomainException customException = new DomainException(result.ErrorMessage);
                    throw customException;
                }
                this.IsSecure = true;
            }
            entity.ApplyChanges(DbContext, null, ChangeOperation.Insert, null);
        }
        
        /// <summary>
        /// Differs from the update and insert only in its guard attribute and in
        /// ChangeOperation.Delete.
        /// </summary>
        [PrdArtigoDeleteCustomAuthorizationAuto]
        [Delete]
        public void DeletePrdArtigo(PrdArtigo entity) {
            if (!this.IsSecure && (this.AuthorizationContext == null || !(this.ServiceContext != null && this.ServiceContext.Operation != null && this.ServiceContext.Operation.Name == "DeletePrdArtigo"))) {
                var attribute = new PrdArtigoDeleteCustomAuthorizationAutoAttribute();
                var result = attribute.Authorize(this);
                if (result != System.ComponentModel.DataAnnotations.AuthorizationResult.Allowed) {
                    DomainException customException = new DomainException(result.ErrorMessage);
                    throw customException;
                }
                this.IsSecure = true;
            }
            entity.ApplyChanges(DbContext, null, ChangeOperation.Delete, null);
        }
        /// <summary>
        /// Child operations add a parent check between the guard and ApplyChanges.
        /// </summary>
        [PrdArtigoBandeiraUpdateCustomAuthorizationAuto]
        [Update]
        public void UpdatePrdArtigoBandeira(PrdArtigoBandeira entity) {
            if (!this.IsSecure && (this.AuthorizationContext == null || !(this.ServiceContext != null && this.ServiceContext.Operation != null && this.ServiceContext.Operation.Name == "UpdatePrdArtigoBandeira"))) {
                var attribute = new PrdArtigoBandeiraUpdateCustomAuthorizationAutoAttribute();
                var result = attribute.Authorize(this);
                if (result != System.ComponentModel.DataAnnotations.AuthorizationResult.Allowed) {
                    DomainException customException = new DomainException(result.ErrorMessage);
                    throw customException;
                }
                this.IsSecure = true;
            }
            // If the parent PrdArtigo is itself being deleted in this change set, the child update
            // is dropped and nothing is applied for it. The check needs both a parent reference
            // and a change set; when either is null, the method goes on and applies the change.
            if (!entity.PrdArtigo.IsNull() && !this.ChangeSet.IsNull() && (this.ChangeSet.GetChangeOperation(entity.PrdArtigo) == ChangeOperation.Delete)) {
                return;
            }
            // The parent goes in as the last argument, linking the child change to the PrdArtigo
            // it belongs to.
            entity.ApplyChanges(DbContext, null, ChangeOperation.Update, entity.PrdArtigo);
        }
        
        /// <summary>
        /// An insert under a parent that is being deleted in the same change set is likewise
        /// skipped, so no child row is added for it.
        /// </summary>
        [PrdArtigoBandeiraInsertCustomAuthorizationAuto]
        [Insert]
        public void InsertPrdArtigoBandeira(PrdArtigoBandeira entity) {
            if (!this.IsSecure && (this.AuthorizationContext == null || !(this.ServiceContext != null && this.ServiceContext.Operation != null && this.ServiceContext.Operation.Name == "InsertPrdArtigoBandeira"))) {
                var attribute = new PrdArtigoBandeiraInsertCustomAuthorizationAutoAttribute();
                var result = attribute.Authorize(this);
                if (result != System.ComponentModel.DataAnnotations.AuthorizationResult.Allowed) {
                    DomainException customException = new DomainException(result.ErrorMessage);
                    throw customException;
                }
                this.IsSecure = true;
            }
            if (!entity.PrdArtigo.IsNull() && !this.ChangeSet.IsNull() && (this.ChangeSet.GetChangeOperation(entity.PrdArtigo) == ChangeOperation.Delete)) {
                return;
            }
            entity.ApplyChanges(DbContext, null, ChangeOperation.Insert, entity.PrdArtigo);
        }
        
        /// <summary>
        /// Even a delete returns early when the parent is marked for deletion, so in that case this
        /// child is never handed to ApplyChanges on its own.
        /// </summary>
        [PrdArtigoBandeiraDeleteCustomAuthorizationAuto]
        [Delete]
        public void DeletePrdArtigoBandeira(PrdArtigoBandeira entity) {
            if (!this.IsSecure && (this.AuthorizationContext == null || !(this.ServiceContext != null && this.ServiceContext.Operation != null && this.ServiceContext.Operation.Name == "DeletePrdArtigoBandeira"))) {
                var attribute = new PrdArtigoBandeiraDeleteCustomAuthorizationAutoAttribute();
                var result = attribute.Authorize(this);
                if (result != System.ComponentModel.DataAnnotations.AuthorizationResult.Allowed) {
                    DomainException customException = new DomainException(result.ErrorMessage);
                    throw customException;
                }
                this.IsSecure = true;
            }
            if (!entity.PrdArtigo.IsNull() && !this.ChangeSet.IsNull() && (this.ChangeSet.GetChangeOperation(entity.PrdArtigo) == ChangeOperation.Delete)) {
                return;
            }
            entity.ApplyChanges(DbContext, null, ChangeOperation.Delete, entity.PrdArtigo);
        }
        /// <summary>
        /// Same guard and parent check as the PrdArtigoBandeira operations, with attributes
        /// specific to PrdArtigoCanalVenda.
        /// </summary>
        [PrdArtigoCanalVendaUpdateCustomAuthorizationAuto]
        [Update]
        public void UpdatePrdArtigoCanalVenda(PrdArtigoCanalVenda entity) {
            if (!this.IsSecure && (this.AuthorizationContext == null || !(this.ServiceContext != null && this.ServiceContext.Operation != null && this.ServiceContext.Operation.Name == "UpdatePrdArtigoCanalVenda"))) {
                var attribute = new PrdArtigoCanalVendaUpdateCustomAuthorizationAutoAttribute();
                var result = attribute.Authorize(this);
                if (result != System.ComponentModel.DataAnnotations.AuthorizationResult.Allowed) {
                    DomainException customException = new DomainException(result.ErrorMessage);
                    throw customException;
                }
                this.IsSecure = true;
            }
            // A null ChangeSet, as outside a submit, skips the parent lookup and lets the update
            // through.
            if (!entity.PrdArtigo.IsNull() && !this.ChangeSet.IsNull() && (this.ChangeSet.GetChangeOperation(entity.PrdArtigo) == ChangeOperation.Delete)) {
                return;
            }
            entity.ApplyChanges(DbContext, null, ChangeOperation.Update, entity.PrdArtigo);
        }
        
        /// <summary>
        /// Inserts a PrdArtigoCanalVenda unless its parent is being deleted in the current change
        /// set.
        /// </summary>
        [PrdArtigoCanalVendaInsertCustomAuthorizationAuto]
        [Insert]
        public void InsertPrdArtigoCanalVenda(PrdArtigoCanalVenda entity) {
            if (!this.IsSecure && (this.AuthorizationContext == null || !(this.ServiceContext != null && this.ServiceContext.Operation != null && this.ServiceContext.Operation.Name == "InsertPrdArtigoCanalVenda"))) {
                var attribute = new PrdArtigoCanalVendaInsertCustomAuthorizationAutoAttribute();
                var result = attribute.Authorize(this);
                if (result != System.ComponentModel.DataAnnotations.AuthorizationResult.Allowed) {
                    DomainException customException = new DomainException(result.ErrorMessage);
                    throw customException;
                }
                this.IsSecure = true;
            }
            if (!entity.PrdArtigo.IsNull() && !this.ChangeSet.IsNull() && (this.ChangeSet.GetChangeOperation(entity.PrdArtigo) == ChangeOperation.Delete)) {
                return;
            }
            entity.ApplyChanges(DbContext, null, ChangeOperation.Insert, entity.PrdArtigo);
        }
        
        /// <summary>
        /// Deletes are skipped under a deleted parent, as for every child type here.
        /// </summary>
        [PrdArtigoCanalVendaDeleteCustomAuthorizationAuto]
        [Delete]
        public void DeletePrdArtigoCanalVenda(PrdArtigoCanalVenda entity) {
            if (!this.IsSecure && (this.AuthorizationContext == null || !(this.ServiceContext != null && this.ServiceContext.Operation != null && this.ServiceContext.Operation.Name == "DeletePrdArtigoCanalVenda"))) {
                var attribute = new PrdArtigoCanalVendaDeleteCustomAuthorizationAutoAttribute();
                var result = attribute.Authorize(this);
                if (result != System.ComponentModel.DataAnnotations.AuthorizationResult.Allowed) {
                    DomainException customException = new DomainException(result.ErrorMessage);
                    throw customException;
                }
                this.IsSecure = true;
            }
            if (!entity.PrdArtigo.IsNull() && !this.ChangeSet.IsNull() && (this.ChangeSet.GetChangeOperation(entity.PrdArtigo) == ChangeOperation.Delete)) {
                return;
            }
            entity.ApplyChanges(DbContext, null, ChangeOperation.Delete, entity.PrdArtigo);
        }
        /// <summary>
        /// PrdArtigoAtributo follows the same three-step pattern: guard, parent deletion check,
        /// ApplyChanges with the parent.
        /// </summary>
        [PrdArtigoAtributoUpdateCustomAuthorizationAuto]
        [Update]
        public void UpdatePrdArtigoAtributo(PrdArtigoAtributo entity) {
            if (!this.IsSecure && (this.AuthorizationContext == null || !(this.ServiceContext != null && this.ServiceContext.Operation != null && this.ServiceContext.Operation.Name == "UpdatePrdArtigoAtributo"))) {
                var attribute = new PrdArtigoAtributoUpdateCustomAuthorizationAutoAttribute();
                var result = attribute.Authorize(this);
                if (result != System.ComponentModel.DataAnnotations.AuthorizationResult.Allowed) {
                    DomainException customException = new DomainException(result.ErrorMessage);
                    throw customException;
                }
                this.IsSecure = true;
            }
            // A child without a parent reference is applied as an update with a null parent
            // argument.
            if (!entity.PrdArtigo.IsNull() && !this.ChangeSet.IsNull() && (this.ChangeSet.GetChangeOperation(entity.PrdArtigo) == ChangeOperation.Delete)) {
                return;
            }
            entity.ApplyChanges(DbContext, null, ChangeOperation.Update, entity.PrdArtigo);
        }
        
        /// <summary>
        /// Insert for PrdArtigoAtributo; the guard uses its own insert attribute and operation
        /// name.
        /// </summary>
        [PrdArtigoAtributoInsertCustomAuthorizationAuto]
        [Insert]
        public void InsertPrdArtigoAtributo(PrdArtigoAtributo entity) {
            if (!this.IsSecure && (this.AuthorizationContext == null || !(this.ServiceContext != null && this.ServiceContext.Operation != null && this.ServiceContext.Operation.Name == "InsertPrdArtigoAtributo"))) {
                var attribute = new PrdArtigoAtributoInsertCustomAuthorizationAutoAttribute();
                var result = attribute.Authorize(this);
                if (result != System.ComponentModel.DataAnnotations.AuthorizationResult.Allowed) {
                    DomainException customException = new DomainException(result.ErrorMessage);
                    throw customException;
                }
                this.IsSecure = true;
            }
            if (!entity.PrdArtigo.IsNull() && !this.ChangeSet.IsNull() && (this.ChangeSet.GetChangeOperation(entity.PrdArtigo) == ChangeOperation.Delete)) {
                return;
            }
            entity.ApplyChanges(DbContext, null, ChangeOperation.Insert, entity.PrdArtigo);
        }
        
        /// <summary>
        /// Delete for PrdArtigoAtributo, skipped when the parent PrdArtigo is deleted in the same
        /// change set.
        /// </summary>
        [PrdArtigoAtributoDeleteCustomAuthorizationAuto]
        [Delete]
        public void DeletePrdArtigoAtributo(PrdArtigoAtributo entity) {
            if (!this.IsSecure && (this.AuthorizationContext == null || !(this.ServiceContext != null && this.ServiceContext.Operation != null && this.ServiceContext.Operation.Name == "DeletePrdArtigoAtributo"))) {
                var attribute = new PrdArtigoAtributoDeleteCustomAuthorizationAutoAttribute();
                var result = attribute.Authorize(this);
                if (result != System.ComponentModel.DataAnnotations.AuthorizationResult.Allowed) {
                    DomainException customException = new DomainException(result.ErrorMessage);
                    throw customException;
                }
                this.IsSecure = true;
            }
            if (!entity.PrdArtigo.IsNull() && !this.ChangeSet.IsNull() && (this.ChangeSet.GetChangeOperation(entity.PrdArtigo) == ChangeOperation.Delete)) {
                return;
            }
            entity.ApplyChanges(DbContext, null, ChangeOperation.Delete, entity.PrdArtigo);
        }
        /// <summary>
        /// PrdArtigoVarianteValor1 operations repeat the child pattern; only the attribute types
        /// and operation names differ.
        /// </summary>
        [PrdArtigoVarianteValor1UpdateCustomAuthorizationAuto]
        [Update]
        public void UpdatePrdArtigoVarianteValor1(PrdArtigoVarianteValor1 entity) {
            if (!this.IsSecure && (this.AuthorizationContext == null || !(this.ServiceContext != null && this.ServiceContext.Operation != null && this.ServiceContext.Operation.Name == "UpdatePrdArtigoVarianteValor1"))) {
                var attribute = new PrdArtigoVarianteValor1UpdateCustomAuthorizationAutoAttribute();
                var result = attribute.Authorize(this);
                if (result != System.ComponentModel.DataAnnotations.AuthorizationResult.Allowed) {
                    DomainException customException = new DomainException(result.ErrorMessage);
                    throw customException;
                }
                this.IsSecure = true;
            }
            if (!entity.PrdArtigo.IsNull() && !this.ChangeSet.IsNull() && (this.ChangeSet.GetChangeOperation(entity.PrdArtigo) == ChangeOperation.Delete)) {
                return;
            }
            entity.ApplyChanges(DbContext, null, ChangeOperation.Update, entity.PrdArtigo);
        }
        
        /// <summary>
        /// The operation name in the guard must match this method's name exactly, or the manual
        /// check runs even for direct service calls.
        /// </summary>
        [PrdArtigoVarianteValor1InsertCustomAuthorizationAuto]
        [Insert]
        public void InsertPrdArtigoVarianteValor1(PrdArtigoVarianteValor1 entity) {
            if (!this.IsSecure && (this.AuthorizationContext == null || !(this.ServiceContext != null && this.ServiceContext.Operation != null && this.ServiceContext.Operation.Name == "InsertPrdArtigoVarianteValor1"))) {
                var attribute = new PrdArtigoVarianteValor1InsertCustomAuthorizationAutoAttribute();
                var result = attribute.Authorize(this);
                if (result != System.ComponentModel.DataAnnotations.AuthorizationResult.Allowed) {
                    DomainException customException = new DomainException(result.ErrorMessage);
                    throw customException;
                }
                this.IsSecure = true;
            }
            if (!entity.PrdArtigo.IsNull() && !this.ChangeSet.IsNull() && (this.ChangeSet.GetChangeOperation(entity.PrdArtigo) == ChangeOperation.Delete)) {
                return;
            }
            entity.ApplyChanges(DbContext, null, ChangeOperation.Insert, entity.PrdArtigo);
        }
        
        /// <summary>
        /// Returns without applying the delete when the parent is being deleted in this change set.
        /// </summary>
        [PrdArtigoVarianteValor1DeleteCustomAuthorizationAuto]
        [Delete]
        public void DeletePrdArtigoVarianteValor1(PrdArtigoVarianteValor1 entity) {
            if (!this.IsSecure && (this.AuthorizationContext == null || !(this.ServiceContext != null && this.ServiceContext.Operation != null && this.ServiceContext.Operation.Name == "DeletePrdArtigoVarianteValor1"))) {
                var attribute = new PrdArtigoVarianteValor1DeleteCustomAuthorizationAutoAttribute();
                var result = attribute.Authorize(this);
                if (result != System.ComponentModel.DataAnnotations.AuthorizationResult.Allowed) {
                    DomainException customException = new DomainException(result.ErrorMessage);
                    throw customException;
                }
                this.IsSecure = true;
            }
            if (!entity.PrdArtigo.IsNull() && !this.ChangeSet.IsNull() && (this.ChangeSet.GetChangeOperation(entity.PrdArtigo) == ChangeOperation.Delete)) {
                return;
            }
            entity.ApplyChanges(DbContext, null, ChangeOperation.Delete, entity.PrdArtigo);
        }
        /// <summary>
        /// PrdArtigoVarianteValor2 follows the same child pattern as PrdArtigoVarianteValor1.
        /// </summary>
        [PrdArtigoVarianteValor2UpdateCustomAuthorizationAuto]
        [Update]
        public void UpdatePrdArtigoVarianteValor2(PrdArtigoVarianteValor2 entity) {
            if (!this.IsSecure && (this.AuthorizationContext == null || !(this.ServiceContext != null && this.ServiceContext.Operation != null && this.ServiceContext.Operation.Name == "UpdatePrdArtigoVarianteValor2"))) {
                var attribute = new PrdArtigoVarianteValor2UpdateCustomAuthorizationAutoAttribute();
                var result = attribute.Authorize(this);
                if (result != System.ComponentModel.DataAnnotations.AuthorizationResult.Allowed) {
                    DomainException customException = new DomainException(result.ErrorMessage);
                    throw customException;
                }
                this.IsSecure = true;
            }
            if (!entity.PrdArtigo.IsNull() && !this.ChangeSet.IsNull() && (this.ChangeSet.GetChangeOperation(entity.PrdArtigo) == ChangeOperation.Delete)) {
                return;
            }
            entity.ApplyChanges(DbContext, null, ChangeOperation.Update, entity.PrdArtigo);
        }
        
        /// <summary>
        /// Guarded by the PrdArtigoVarianteValor2 insert attribute unless IsSecure was already set
        /// earlier on this instance.
        /// </summary>
        [PrdArtigoVarianteValor2InsertCustomAuthorizationAuto]
        [Insert]
        public void InsertPrdArtigoVarianteValor2(PrdArtigoVarianteValor2 entity) {
            if (!this.IsSecure && (this.AuthorizationContext == null || !(this.ServiceContext != null && this.ServiceContext.Operation != null && this.ServiceContext.Operation.Name == "InsertPrdArtigoVarianteValor2"))) {
                var attribute = new PrdArtigoVarianteValor2InsertCustomAuthorizationAutoAttribute();
                var result = attribute.Authorize(this);
                if (result != System.ComponentModel.DataAnnotations.AuthorizationResult.Allowed) {
                    DomainException customException = new DomainException(result.ErrorMessage);
                    throw customException;
                }
                this.IsSecure = true;
            }
            if (!entity.PrdArtigo.IsNull() && !this.ChangeSet.IsNull() && (this.ChangeSet.GetChangeOperation(entity.PrdArtigo) == ChangeOperation.Delete)) {
                return;
            }
            // Across the three operations of one child type, only the operation kind changes; the
            // parent argument stays the same.
            entity.ApplyChanges(DbContext, null, ChangeOperation.Insert, entity.PrdArtigo);
        }
    }
}
