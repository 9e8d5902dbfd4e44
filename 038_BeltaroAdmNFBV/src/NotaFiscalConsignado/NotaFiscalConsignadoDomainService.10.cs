/*
 * Persists inserts and deletes of ListaNotasOrigem, and updates, inserts and deletes of
 * LnfNotaFiscalItemEntradaTotais, by calling each entity's ApplyChanges on DbContext with the
 * matching ChangeOperation. Every method first runs its authorization attribute by hand, unless
 * the shared IsSecure flag is already set or this method is the current service operation; in that
 * case the attribute is left to the framework. A passed check sets IsSecure, so later calls on the
 * same service instance skip their checks. ListaNotasOrigem changes are skipped when their
 * ListaNotasEmitidas is being deleted in the same change set.
 */
using System.ServiceModel.DomainServices.Hosting;
using System.ServiceModel.DomainServices.Server;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using Beltaro.Data;

using Beltaro.Tools;
using Beltaro.Administrativo.BM;



namespace Beltaro.Adm.NF.BV.NotaFiscalConsignado
{
    // Implements application logic using the BeltaroAdministrativo context.
    public partial class NotaFiscalConsignadoDomainService : DomainService, IDataServiceContext
    {
        #region ListaNotasOrigem
        [Insert]
        [ListaNotasOrigemInsertCustomAuthorizationAuto]
        public void InsertListaNotasOrigem(ListaNotasOrigem entity)
        {
            // Manual authorization runs only when nothing has passed yet and this method is not
            // the operation being served, for example when another operation calls it or
            // ServiceContext is missing.
            if (!IsSecure && (AuthorizationContext == null || ServiceContext == null || ServiceContext.Operation == null || ServiceContext.Operation.Name != "InsertListaNotasOrigem"))
            {
                var authorizationResult = new ListaNotasOrigemInsertCustomAuthorizationAutoAttribute().Authorize(this);
                if (authorizationResult != AuthorizationResult.Allowed)
                    throw new DomainException(authorizationResult.ErrorMessage);
                // From here on every guarded method on this instance skips its own check, whatever
                // entity it handles.
                IsSecure = true;
            }
            // The entity is applied unless its ListaNotasEmitidas appears in the change set as a
            // Delete; with no ListaNotasEmitidas or no ChangeSet it is always applied.
            if (entity.ListaNotasEmitidas.IsNull() || ChangeSet.IsNull() || ChangeSet.GetChangeOperation(entity.ListaNotasEmitidas) != ChangeOperation.Delete)
            {
                // The ListaNotasEmitidas goes in as the last argument, whereas the totals methods
                // below pass null there.
                entity.ApplyChanges(this.DbContext, null, ChangeOperation.Insert, entity.ListaNotasEmitidas);
            }
        }

        [Delete]
        [ListaNotasOrigemDeleteCustomAuthorizationAuto]
        public void DeleteListaNotasOrigem(ListaNotasOrigem entity)
        {
            // Same guard as the insert, checked against the name "DeleteListaNotasOrigem" and the
            // delete attribute.
            if (!IsSecure && (AuthorizationContext == null || ServiceContext == null || ServiceContext.Operation == null || ServiceContext.Operation.Name != "DeleteListaNotasOrigem"))
            {
                var authorizationResult = new ListaNotasOrigemDeleteCustomAuthorizationAutoAttribute().Authorize(this);
                if (authorizationResult != AuthorizationResult.Allowed)
                    throw new DomainException(authorizationResult.ErrorMessage);
                IsSecure = true;
            }
            // Example: if one submit deletes a ListaNotasEmitidas and its ListaNotasOrigem,
            // GetChangeOperation returns Delete for the ListaNotasEmitidas and nothing is applied
            // here; deleting the ListaNotasOrigem alone applies it.
            if (entity.ListaNotasEmitidas.IsNull() || ChangeSet.IsNull() || ChangeSet.GetChangeOperation(entity.ListaNotasEmitidas) != ChangeOperation.Delete)
            {
                entity.ApplyChanges(this.DbContext, null, ChangeOperation.Delete, entity.ListaNotasEmitidas);
            }
        }
        #endregion


        #region LnfNotaFiscalItemEntradaTotais

        /// <summary>
        /// Atualizar LnfNotaFiscalItemEntradaTotais - Atualizar LnfNotaFiscalItemEntradaTotais
        /// </summary>
        /// <param name="entity"></param>
        [LnfNotaFiscalItemEntradaTotaisUpdateCustomAuthorizationAuto]
        [Update()]
        public void UpdateLnfNotaFiscalItemEntradaTotais(LnfNotaFiscalItemEntradaTotais entity)
        {
            // A denied result throws DomainException with the attribute's message before any
            // change reaches DbContext.
            if (!IsSecure && (AuthorizationContext == null || ServiceContext == null || ServiceContext.Operation == null || ServiceContext.Operation.Name != "UpdateLnfNotaFiscalItemEntradaTotais"))
            {
                var authorizationResult = new LnfNotaFiscalItemEntradaTotaisUpdateCustomAuthorizationAutoAttribute().Authorize(this);
                if (authorizationResult != AuthorizationResult.Allowed)
                    throw new DomainException(authorizationResult.ErrorMessage);
                IsSecure = true;
            }
            // No related entity is passed and the change set is not consulted, so the totals row
            // is applied on its own.
            entity.ApplyChanges(this.DbContext, null, ChangeOperation.Update, null);
        }

        /// <summary>
        /// Inserir LnfNotaFiscalItemEntradaTotais - Inserir LnfNotaFiscalItemEntradaTotais
        /// </summary>
        /// <param name="entity"></param>
        [Insert()]
        [LnfNotaFiscalItemEntradaTotaisInsertCustomAuthorizationAuto]
        public void InsertLnfNotaFiscalItemEntradaTotais(LnfNotaFiscalItemEntradaTotais entity)
        {
            if (!IsSecure && (AuthorizationContext == null || ServiceContext == null || ServiceContext.Operation == null || ServiceContext.Operation.Name != "InsertLnfNotaFiscalItemEntradaTotais"))
            {
                var authorizationResult = new LnfNotaFiscalItemEntradaTotaisInsertCustomAuthorizationAutoAttribute().Authorize(this);
                if (authorizationResult != AuthorizationResult.Allowed)
                    throw new DomainException(authorizationResult.ErrorMessage);
                IsSecure = true;
            }
            // Applied as an Insert even when other entities in the same submit are being deleted.
            entity.ApplyChanges(this.DbContext, null, ChangeOperation.Insert, null);
        }

        /// <summary>
        /// Excluir LnfNotaFiscalItemEntradaTotais - Excluir LnfNotaFiscalItemEntradaTotais
        /// </summary>
        /// <param name="entity"></param>
        [Delete()]
        [LnfNotaFiscalItemEntradaTotaisDeleteCustomAuthorizationAuto]
        public void DeleteLnfNotaFiscalItemEntradaTotais(LnfNotaFiscalItemEntradaTotais entity)
        {
            if (!IsSecure && (AuthorizationContext == null || ServiceContext == null || ServiceContext.Operation == null || ServiceContext.Operation.Name != "DeleteLnfNotaFiscalItemEntradaTotais"))
            {
                var authorizationResult = new LnfNotaFiscalItemEntradaTotaisDeleteCustomAuthorizationAutoAttribute().Authorize(this);
                if (authorizationResult != AuthorizationResult.Allowed)
                    throw new DomainException(authorizationResult.ErrorMessage);
                IsSecure = true;
            }
            // An IsSecure flag set by an earlier call on this instance lets this delete skip the
            // check above.
            entity.ApplyChanges(this.DbContext, null, ChangeOperation.Delete, null);
        }
        #endregion
    }
}
