/*
 * Write handlers for a domain service that check authorization and then push inserted, updated or
 * deleted entities into the shared DbContext. Each handler starts with the same guard. Unless the
 * IsSecure flag is already set, and when the call can't be matched to a current service operation
 * of the same name, the guard builds the matching authorization attribute, calls Authorize on this
 * service and throws a DomainException on refusal. A successful check sets IsSecure, so later
 * handlers on the same instance skip their own checks. The PrdArtigoVarianteValorGrade handlers
 * pass their change to ApplyChanges with the owning PrdArtigo as the last argument, while the
 * PrdArtigoSearch handlers pass null there.
 */
using System.ComponentModel.Composition;
using Beltaro.Operacional.BM;
using Beltaro.Data;
using System.Xml.Serialization;
using Beltaro.Tools;
using System.Data.Entity;
using System.ServiceModel.DomainServices.Hosting;
using System.ServiceModel.DomainServices.Server;
using System.ComponentModel.DataAnnotations;

namespace Beltaro.Opl.Artigo.BV.Artigo
{
    public partial class ArtigoDomainService : DomainService, Beltaro.Data.IDataServiceContext
    {
        #region public metodos de escrita

        /// <summary>
        /// For a PrdGrade insert, only the authorization guard runs; nothing is handed to the
        /// DbContext in this method.
        /// </summary>
        [PrdGradeInsertCustomAuthorizationAuto()]
        [Insert()]
        public void InsertPrdGrade(PrdGrade entity)
        {
            // The manual check runs only when IsSecure is false and one of these holds: there is
            // no AuthorizationContext, there is no ServiceContext or operation, or the current
            // operation name differs from "InsertPrdGrade". When the current operation is this
            // method by name and both contexts exist, the guard does nothing here.
            if (!this.IsSecure && (((this.AuthorizationContext == null) 
                        || (((this.ServiceContext == null) 
                        || (this.ServiceContext.Operation == null)) 
                        || (this.ServiceContext.Operation.Name != "InsertPrdGrade")))))
            {
                // A fresh attribute instance is built here rather than read from the method's own
                // attribute, and it is given the whole service object as this.
                AuthorizationResult results = new PrdGradeInsertCustomAuthorizationAutoAttribute().Authorize(this);
                if (results != AuthorizationResult.Allowed)
                {
                    // The refusal message from the AuthorizationResult reaches the caller inside
                    // the DomainException, and IsSecure stays unset.
                    throw new DomainException(results.ErrorMessage);
                }

                // This flag is shared state: every guard in this class tests it first, so one
                // passing check lets all later guards on the same service instance skip theirs.
                this.IsSecure = true;
            }
        }
    
        /// <summary>
        /// Like the insert above, a PrdGrade delete goes through the guard alone and applies no
        /// change.
        /// </summary>
        [PrdGradeDeleteCustomAuthorizationAuto()]
        [Delete()]
        public void DeletePrdGrade(PrdGrade entity)
        {
            if (!this.IsSecure && (((this.AuthorizationContext == null) 
                        || (((this.ServiceContext == null) 
                        || (this.ServiceContext.Operation == null)) 
                        || (this.ServiceContext.Operation.Name != "DeletePrdGrade")))))
            {
                AuthorizationResult results = new PrdGradeDeleteCustomAuthorizationAutoAttribute().Authorize(this);
                if (results != AuthorizationResult.Allowed)
                {
                    throw new DomainException(results.ErrorMessage);
                }

                this.IsSecure = true;
            }
        }


        /// <summary>
        /// Atualiza o estado da entidade 'PrdArtigoVarianteValorGrade' no conexto de dados da aplicação
        /// </summary>
        /// <param name="entity">Entidade representando a instância</param>
        [PrdArtigoVarianteValorGradeUpdateCustomAuthorizationAuto()]
        [Update()]
        public void UpdatePrdArtigoVarianteValorGrade(PrdArtigoVarianteValorGrade entity)
        {
            // This is the same guard as in the other handlers, keyed on the operation name
            // "UpdatePrdArtigoVarianteValorGrade".
            if (!this.IsSecure && (((this.AuthorizationContext == null) || (((this.ServiceContext == null) || (this.ServiceContext.Operation == null)) || (this.ServiceContext.Operation.Name != "UpdatePrdArtigoVarianteValorGrade")))))
            {
                AuthorizationResult results = new PrdArtigoVarianteValorGradeUpdateCustomAuthorizationAutoAttribute().Authorize(this);
                if (results != AuthorizationResult.Allowed)
                {
                    throw new DomainException(results.ErrorMessage);
                }

                this.IsSecure = true;
            }
            // The change is applied unless the owning PrdArtigo is itself marked for Delete in the
            // current ChangeSet; with no parent or no ChangeSet, it is always applied. For
            // example, if a change set deletes artigo A and also updates one of A's grade values,
            // this update is skipped.
            if (((entity.PrdArtigo.IsNull() == true)
                        || (this.ChangeSet.IsNull() == true)
                        || (this.ChangeSet.GetChangeOperation(entity.PrdArtigo) != ChangeOperation.Delete)))
            {
                // Null goes in as the second argument and the parent PrdArtigo as the last, so
                // ApplyChanges receives the owner together with the Update operation.
                entity.ApplyChanges(this.DbContext, null, ChangeOperation.Update, entity.PrdArtigo);
            }
        }

        /// <summary>
        /// Insere a entidade 'PrdArtigoVarianteValorGrade' no conexto de dados da aplicação
        /// </summary>
        /// <param name="entity">Entidade representando a instância</param>
        [PrdArtigoVarianteValorGradeInsertCustomAuthorizationAuto()]
        [Insert()]
        public void InsertPrdArtigoVarianteValorGrade(PrdArtigoVarianteValorGrade entity)
        {
            if (!this.IsSecure && (((this.AuthorizationContext == null) || (((this.ServiceContext == null) || (this.ServiceContext.Operation == null)) || (this.ServiceContext.Operation.Name != "InsertPrdArtigoVarianteValorGrade")))))
            {
                AuthorizationResult results = new PrdArtigoVarianteValorGradeInsertCustomAuthorizationAutoAttribute().Authorize(this);
                if (results != AuthorizationResult.Allowed)
                {
                    throw new DomainException(results.ErrorMessage);
                }

                this.IsSecure = true;
            }
            // The same parent test as in the update applies: an insert under an artigo that the
            // same ChangeSet deletes is not applied.
            if (((entity.PrdArtigo.IsNull() == true)
                        || (this.ChangeSet.IsNull() == true)
                        || (this.ChangeSet.GetChangeOperation(entity.PrdArtigo) != ChangeOperation.Delete)))
            {
                entity.ApplyChanges(this.DbContext, null, ChangeOperation.Insert, entity.PrdArtigo);
            }
        }

        /// <summary>
        /// Deleta a entidade 'PrdArtigoVarianteValorGrade' no conexto de dados da aplicação
        /// </summary>
        /// <param name="entity">Entidade representando a instância</param>
        [PrdArtigoVarianteValorGradeDeleteCustomAuthorizationAuto()]
        [Delete()]
        public void DeletePrdArtigoVarianteValorGrade(PrdArtigoVarianteValorGrade entity)
        {
            if (!this.IsSecure && (((this.AuthorizationContext == null) || (((this.ServiceContext == null) || (this.ServiceContext.Operation == null)) || (this.ServiceContext.Operation.Name != "DeletePrdArtigoVarianteValorGrade")))))
            {
                AuthorizationResult results = new PrdArtigoVarianteValorGradeDeleteCustomAuthorizationAutoAttribute().Authorize(this);
                if (results != AuthorizationResult.Allowed)
                {
                    throw new DomainException(results.ErrorMessage);
                }

                this.IsSecure = true;
            }
            // When the parent PrdArtigo is being deleted in the same ChangeSet, this delete is not
            // applied on its own; it is applied only when there is no parent, no ChangeSet, or a
            // parent operation other than Delete.
            if (((entity.PrdArtigo.IsNull() == true)
                        || (this.ChangeSet.IsNull() == true)
                        || (this.ChangeSet.GetChangeOperation(entity.PrdArtigo) != ChangeOperation.Delete)))
            {
                // As in the insert and update handlers, the owning PrdArtigo is passed together
                // with the Delete operation.
                entity.ApplyChanges(this.DbContext, null, ChangeOperation.Delete, entity.PrdArtigo);
            }
        }

        /// <summary>
        /// Atualiza o estado da entidade 'PrdArtigoSearch' no conexto de dados da aplicação
        /// </summary>
        /// <param name="entity">Entidade representando a instância</param>
        [PrdArtigoSearchUpdateCustomAuthorizationAuto()]
        [Update()]
        public void UpdatePrdArtigoSearch(PrdArtigoSearch entity)
        {
            if (!this.IsSecure && (((this.AuthorizationContext == null) || (((this.ServiceContext == null) || (this.ServiceContext.Operation == null)) || (this.ServiceContext.Operation.Name != "UpdatePrdArtigoSearch")))))
            {
                AuthorizationResult results = new PrdArtigoSearchUpdateCustomAuthorizationAutoAttribute().Authorize(this);
                if (results != AuthorizationResult.Allowed)
                {
                    throw new DomainException(results.ErrorMessage);
                }

                this.IsSecure = true;
            }
            // PrdArtigoSearch has no parent check: once the guard passes, the update is applied
            // with null in place of an owning entity.
            entity.ApplyChanges(this.DbContext, null, ChangeOperation.Update, null);
        }

        /// <summary>
        /// Insere a entidade 'PrdArtigoSearch' no conexto de dados da aplicação
        /// </summary>
        /// <param name="entity">Entidade representando a instância</param>
        [PrdArtigoSearchInsertCustomAuthorizationAuto()]
        [Insert()]
        public void InsertPrdArtigoSearch(PrdArtigoSearch entity)
        {
            if (!this.IsSecure && (((this.AuthorizationContext == null) || (((this.ServiceContext == null) || (this.ServiceContext.Operation == null)) || (this.ServiceContext.Operation.Name != "InsertPrdArtigoSearch")))))
            {
                AuthorizationResult results = new PrdArtigoSearchInsertCustomAuthorizationAutoAttribute().Authorize(this);
                if (results != AuthorizationResult.Allowed)
                {
                    throw new DomainException(results.ErrorMessage);
                }

                this.IsSecure = true;
            }
            // After the guard, the insert is applied every time, again with null as the owner.
            entity.ApplyChanges(this.DbContext, null, ChangeOperation.Insert, null);
        }

        /// <summary>
        /// Deleta a entidade 'PrdArtigoSearch' no conexto de dados da aplicação
        /// </summary>
        /// <param name="entity">Entidade representando a instância</param>
        [PrdArtigoSearchDeleteCustomAuthorizationAuto()]
        [Delete()]
        public void DeletePrdArtigoSearch(PrdArtigoSearch entity)
        {
            if (!this.IsSecure && (((this.AuthorizationContext == null) || (((this.ServiceContext == null) || (this.ServiceContext.Operation == null)) || (this.ServiceContext.Operation.Name != "DeletePrdArtigoSearch")))))
            {
                AuthorizationResult results = new PrdArtigoSearchDeleteCustomAuthorizationAutoAttribute().Authorize(this);
                if (results != AuthorizationResult.Allowed)
                {
                    throw new DomainException(results.ErrorMessage);
                }

                this.IsSecure = true;
            }
            // The delete follows the same pattern, with no ChangeSet lookup, so it is applied even
            // if related entities are changing in the same submission.
            entity.ApplyChanges(this.DbContext, null, ChangeOperation.Delete, null);
        }

        #endregion
    }
}
