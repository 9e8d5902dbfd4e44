/*
 * Guards the insert, update and delete operations for several ConferenciaCaixa entity types with
 * permission checks. For LjvCtrl, LjvCaixaLancamento and LjvCtrlConferencia, it then passes the
 * entity to ApplyChanges against DbContext. Each method follows one path: while the service's
 * IsSecure flag is false, and unless the call is the service's current operation under an
 * AuthorizationContext, it builds the matching authorization attribute and passes itself to
 * Authorize. It throws DomainException on any result other than Allowed, and otherwise sets
 * IsSecure. The attribute classes also read that flag and allow access at once when they find it
 * set, so the first passed check on an instance lets the later checks on it through.
 */
using System.ComponentModel.DataAnnotations;
using System.ServiceModel.DomainServices.Hosting;
using System.ServiceModel.DomainServices.Server;
using System.Security.Principal;
using System.Transactions;
using System.Linq.Expressions;
using Beltaro.Business.Tools;
using Beltaro.Data;
using Beltaro.Operacional.BM;
using Beltaro.Tools;
using Newtonsoft.Json;

namespace Beltaro.Operacional.Loja.Caixa.BV.ConferenciaCaixa
{
    // Implements application logic using the BeltaroOperacional context.
    public partial class ConferenciaCaixaDomainService : DomainService, IDataServiceContext
    {
        /// <summary>
        /// Checks if the current user has permissions to insert new FiltrosLojas entities
        /// </summary>
        [FiltrosLojasInsertCustomAuthorizationAuto]
        [Insert()]
        public void InsertFiltrosLojas(FiltrosLojas entity)
        {
            // IsSecure is shared by every method in this file; once any check has passed on this
            // service instance, this whole block is skipped. For example, an InsertFiltrosLojas
            // call that follows a passed UpdateTotalPorPagamento runs with no check of its own.
            if (IsSecure == false)
            {
                // The explicit check runs when there is no AuthorizationContext, or when
                // ServiceContext or its Operation is missing, or when the operation has another
                // name. It is skipped only when a context exists and the running operation is
                // named "InsertFiltrosLojas", the operation that carries the attribute declared on
                // this method. Example: reached from inside "DeleteFiltrosLojas", the names differ
                // and the check runs here.
                if ((AuthorizationContext == null || !(ServiceContext != null && ServiceContext.Operation != null && ServiceContext.Operation.Name == "InsertFiltrosLojas")))
                {
                    // A fresh attribute instance is given this service. Authorize stores it and
                    // evaluates with a null context, so the attribute reads IsSecure and Headers
                    // from this instance rather than looking a service up in an
                    // AuthorizationContext.
                    var authorizationResult = new FiltrosLojasInsertCustomAuthorizationAutoAttribute().Authorize(this);
                    // Any result other than Allowed aborts the operation with a DomainException
                    // carrying that result's message, before IsSecure can be set.
                    if (authorizationResult != AuthorizationResult.Allowed)
                        throw new DomainException(authorizationResult.ErrorMessage);

                    // Set only after a check that passed here. When the operation-name test above
                    // skips the check, the flag stays false.
                    IsSecure = true;
                }
            }
        }


        /// <summary>
        /// Checks if the current user has permissions to delete a FiltrosLojas entity
        /// </summary>
        [FiltrosLojasDeleteCustomAuthorizationAuto]
        [Delete()]
        public void DeleteFiltrosLojas(FiltrosLojas entity)
        {
            // Same gate as InsertFiltrosLojas: an instance already marked by a passed check goes
            // straight to the end of the method.
            if (IsSecure == false)
            {
                // The check is bypassed only when an AuthorizationContext is present and the
                // running operation is named "DeleteFiltrosLojas". A call from any other
                // operation, or with no operation in ServiceContext, is checked here.
                if ((AuthorizationContext == null || !(ServiceContext != null && ServiceContext.Operation != null && ServiceContext.Operation.Name == "DeleteFiltrosLojas")))
                {
                    var authorizationResult = new FiltrosLojasDeleteCustomAuthorizationAutoAttribute().Authorize(this);
                    // A refused delete surfaces to the caller as a DomainException; nothing after
                    // this line runs for it.
                    if (authorizationResult != AuthorizationResult.Allowed)
                        throw new DomainException(authorizationResult.ErrorMessage);

                    // From here on, this instance counts as authorized for each gated method in
                    // this file, not just FiltrosLojas deletes.
                    IsSecure = true;
                }
            }
        }






        /// <summary>
        /// Checks if the current user has permissions to update a TotalPorPagamento entity
        /// </summary>
        [TotalPorPagamentoUpdateCustomAuthorizationAuto]
        [Update()]
        public void UpdateTotalPorPagamento(TotalPorPagamento entity)
        {
            // While IsSecure is already true, the method does nothing at all.
            if (IsSecure == false)
            {
                // With AuthorizationContext null, the first clause alone makes this true and
                // ServiceContext is never examined. With a context, only the operation name
                // "UpdateTotalPorPagamento" bypasses the check.
                if ((AuthorizationContext == null || !(ServiceContext != null && ServiceContext.Operation != null && ServiceContext.Operation.Name == "UpdateTotalPorPagamento")))
                {
                    var authorizationResult = new TotalPorPagamentoUpdateCustomAuthorizationAutoAttribute().Authorize(this);
                    // The test compares against AuthorizationResult.Allowed alone; every other
                    // result raises the DomainException, whatever its message.
                    if (authorizationResult != AuthorizationResult.Allowed)
                        throw new DomainException(authorizationResult.ErrorMessage);

                    IsSecure = true;
                }
            }
        }


        /// <summary>
        /// Checks if the current user has permissions to insert new TotalPorPagamento entities
        /// </summary>
        [TotalPorPagamentoInsertCustomAuthorizationAuto]
        [Insert()]
        public void InsertTotalPorPagamento(TotalPorPagamento entity)
        {
            if (IsSecure == false)
            {
                // Example: with a context present but ServiceContext.Operation null, the inner
                // test is false, its negation true, and the explicit check runs.
                if ((AuthorizationContext == null || !(ServiceContext != null && ServiceContext.Operation != null && ServiceContext.Operation.Name == "InsertTotalPorPagamento")))
                {
                    var authorizationResult = new TotalPorPagamentoInsertCustomAuthorizationAutoAttribute().Authorize(this);
                    if (authorizationResult != AuthorizationResult.Allowed)
                        throw new DomainException(authorizationResult.ErrorMessage);

                    // Because the flag lives on the service, a passed insert check here also lets
                    // later updates and deletes on this instance through.
                    IsSecure = true;
                }
            }
        }


        /// <summary>
        /// Checks if the current user has permissions to delete a TotalPorPagamento entity
        /// </summary>
        [TotalPorPagamentoDeleteCustomAuthorizationAuto]
        [Delete()]
        public void DeleteTotalPorPagamento(TotalPorPagamento entity)
        {
            if (IsSecure == false)
            {
                // Bypassed only under a context whose running operation is named
                // "DeleteTotalPorPagamento"; any direct call from other code is checked.
                if ((AuthorizationContext == null || !(ServiceContext != null && ServiceContext.Operation != null && ServiceContext.Operation.Name == "DeleteTotalPorPagamento")))
                {
                    var authorizationResult = new TotalPorPagamentoDeleteCustomAuthorizationAutoAttribute().Authorize(this);
                    if (authorizationResult != AuthorizationResult.Allowed)
                        throw new DomainException(authorizationResult.ErrorMessage);

                    // Setting the flag here makes the attributes' IsAuthorized return Allowed for
                    // this instance on later checks.
                    IsSecure = true;
                }
            }
        }





        /// <summary>
        /// Checks if the current user has permissions to update a ConferenciaCaixas entity
        /// </summary>
        [ConferenciaCaixasUpdateCustomAuthorizationAuto]
        [Update()]
        public void UpdateConferenciaCaixas(ConferenciaCaixas entity)
        {
            // The ConferenciaCaixas methods use the same gate; a set flag skips the check.
            if (IsSecure == false)
            {
                // If ServiceContext is null, the short-circuit stops before Operation is read, so
                // the negation is true and the check runs. There is no null dereference on that
                // path.
                if ((AuthorizationContext == null || !(ServiceContext != null && ServiceContext.Operation != null && ServiceContext.Operation.Name == "UpdateConferenciaCaixas")))
                {
                    var authorizationResult = new ConferenciaCaixasUpdateCustomAuthorizationAutoAttribute().Authorize(this);
                    // A throw here leaves IsSecure false, so a later call on the same instance is
                    // checked again.
                    if (authorizationResult != AuthorizationResult.Allowed)
                        throw new DomainException(authorizationResult.ErrorMessage);

                    IsSecure = true;
                }
            }
        }


        /// <summary>
        /// Checks if the current user has permissions to insert new ConferenciaCaixas entities
        /// </summary>
        [ConferenciaCaixasInsertCustomAuthorizationAuto]
        [Insert()]
        public void InsertConferenciaCaixas(ConferenciaCaixas entity)
        {
            if (IsSecure == false)
            {
                // Only the exact, case-sensitive operation name "InsertConferenciaCaixas" under a
                // non-null AuthorizationContext skips the check.
                if ((AuthorizationContext == null || !(ServiceContext != null && ServiceContext.Operation != null && ServiceContext.Operation.Name == "InsertConferenciaCaixas")))
                {
                    var authorizationResult = new ConferenciaCaixasInsertCustomAuthorizationAutoAttribute().Authorize(this);
                    if (authorizationResult != AuthorizationResult.Allowed)
                        throw new DomainException(authorizationResult.ErrorMessage);

                    // The flag is never reset in this file, so it stays set for the rest of this
                    // instance's life.
                    IsSecure = true;
                }
            }
        }


        /// <summary>
        /// Checks if the current user has permissions to delete a ConferenciaCaixas entity
        /// </summary>
        [ConferenciaCaixasDeleteCustomAuthorizationAuto]
        [Delete()]
        public void DeleteConferenciaCaixas(ConferenciaCaixas entity)
        {
            if (IsSecure == false)
            {
                // Calling DeleteConferenciaCaixas from another operation, such as an update, does
                // not match this name, so the delete is authorized separately here.
                if ((AuthorizationContext == null || !(ServiceContext != null && ServiceContext.Operation != null && ServiceContext.Operation.Name == "DeleteConferenciaCaixas")))
                {
                    var authorizationResult = new ConferenciaCaixasDeleteCustomAuthorizationAutoAttribute().Authorize(this);
                    if (authorizationResult != AuthorizationResult.Allowed)
                        throw new DomainException(authorizationResult.ErrorMessage);

                    // Reached only when the delete attribute returned Allowed.
                    IsSecure = true;
                }
            }
        }





        /// <summary>
        /// Checks if the current user has permissions to update a ConferenciaCaixaLancamento entity
        /// </summary>
        [ConferenciaCaixaLancamentoUpdateCustomAuthorizationAuto]
        [Update()]
        public void UpdateConferenciaCaixaLancamento(ConferenciaCaixaLancamento entity)
        {
            // The ConferenciaCaixaLancamento methods repeat the pattern; IsSecure being true ends
            // the method at once.
            if (IsSecure == false)
            {
                // Skipped only for the operation named "UpdateConferenciaCaixaLancamento" under a
                // context.
                if ((AuthorizationContext == null || !(ServiceContext != null && ServiceContext.Operation != null && ServiceContext.Operation.Name == "UpdateConferenciaCaixaLancamento")))
                {
                    var authorizationResult = new ConferenciaCaixaLancamentoUpdateCustomAuthorizationAutoAttribute().Authorize(this);
                    // The attribute's error message is passed through unchanged as the
                    // DomainException message.
                    if (authorizationResult != AuthorizationResult.Allowed)
                        throw new DomainException(authorizationResult.ErrorMessage);

                    IsSecure = true;
                }
            }
        }


        /// <summary>
        /// Checks if the current user has permissions to insert new ConferenciaCaixaLancamento entities
        /// </summary>
        [ConferenciaCaixaLancamentoInsertCustomAuthorizationAuto]
        [Insert()]
        public void InsertConferenciaCaixaLancamento(ConferenciaCaixaLancamento entity)
        {
            if (IsSecure == false)
            {
                // For an insert invoked as its own operation under a context, no check runs here
                // and IsSecure remains false.
                if ((AuthorizationContext == null || !(ServiceContext != null && ServiceContext.Operation != null && ServiceContext.Operation.Name == "InsertConferenciaCaixaLancamento")))
                {
                    var authorizationResult = new ConferenciaCaixaLancamentoInsertCustomAuthorizationAutoAttribute().Authorize(this);
                    if (authorizationResult != AuthorizationResult.Allowed)
                        throw new DomainException(authorizationResult.ErrorMessage);

                    // Marks the instance after a passed insert check.
                    IsSecure = true;
                }
            }
        }


        /// <summary>
        /// Checks if the current user has permissions to delete a ConferenciaCaixaLancamento entity
        /// </summary>
        [ConferenciaCaixaLancamentoDeleteCustomAuthorizationAuto]
        [Delete()]
        public void DeleteConferenciaCaixaLancamento(ConferenciaCaixaLancamento entity)
        {
            if (IsSecure == false)
            {
                // A direct call with no AuthorizationContext always reaches the attribute check,
                // whatever ServiceContext holds.
                if ((AuthorizationContext == null || !(ServiceContext != null && ServiceContext.Operation != null && ServiceContext.Operation.Name == "DeleteConferenciaCaixaLancamento")))
                {
                    var authorizationResult = new ConferenciaCaixaLancamentoDeleteCustomAuthorizationAutoAttribute().Authorize(this);
                    if (authorizationResult != AuthorizationResult.Allowed)
                        throw new DomainException(authorizationResult.ErrorMessage);

                    // After this, the later checks on this instance in this file are bypassed.
                    IsSecure = true;
                }
            }
        }





        /// <summary>
        /// Checks if the current user has permissions to update a LjvAtendimentoPgto entity
        /// </summary>
        [LjvAtendimentoPgtoUpdateCustomAuthorizationAuto]
        [Update()]
        public void UpdateLjvAtendimentoPgto(LjvAtendimentoPgto entity)
        {
            // The LjvAtendimentoPgto methods use the same flag gate.
            if (IsSecure == false)
            {
                // The bypass applies only to the operation name "UpdateLjvAtendimentoPgto".
                if ((AuthorizationContext == null || !(ServiceContext != null && ServiceContext.Operation != null && ServiceContext.Operation.Name == "UpdateLjvAtendimentoPgto")))
                {
                    var authorizationResult = new LjvAtendimentoPgtoUpdateCustomAuthorizationAutoAttribute().Authorize(this);
                    // The result must be exactly Allowed to continue.
                    if (authorizationResult != AuthorizationResult.Allowed)
                        throw new DomainException(authorizationResult.ErrorMessage);

                    IsSecure = true;
                }
            }
        }


        /// <summary>
        /// Checks if the current user has permissions to insert new LjvAtendimentoPgto entities
        /// </summary>
        [LjvAtendimentoPgtoInsertCustomAuthorizationAuto]
        [Insert()]
        public void InsertLjvAtendimentoPgto(LjvAtendimentoPgto entity)
        {
            if (IsSecure == false)
            {
                // With a context and the current operation "InsertLjvAtendimentoPgto", the check
                // is skipped; in every other combination it runs.
                if ((AuthorizationContext == null || !(ServiceContext != null && ServiceContext.Operation != null && ServiceContext.Operation.Name == "InsertLjvAtendimentoPgto")))
                {
                    var authorizationResult = new LjvAtendimentoPgtoInsertCustomAuthorizationAutoAttribute().Authorize(this);
                    if (authorizationResult != AuthorizationResult.Allowed)
                        throw new DomainException(authorizationResult.ErrorMessage);

                    IsSecure = true;
                }
            }
        }


        /// <summary>
        /// Checks if the current user has permissions to delete a LjvAtendimentoPgto entity
        /// </summary>
        [LjvAtendimentoPgtoDeleteCustomAuthorizationAuto]
        [Delete()]
        public void DeleteLjvAtendimentoPgto(LjvAtendimentoPgto entity)
        {
            if (IsSecure == false)
            {
                if ((AuthorizationContext == null || !(ServiceContext != null && ServiceContext.Operation != null && ServiceContext.Operation.Name == "DeleteLjvAtendimentoPgto")))
                {
                    var authorizationResult = new LjvAtendimentoPgtoDeleteCustomAuthorizationAutoAttribute().Authorize(this);
                    // A refused delete throws before the flag is touched.
                    if (authorizationResult != AuthorizationResult.Allowed)
                        throw new DomainException(authorizationResult.ErrorMessage);

                    // Set only on the success path of the explicit check.
                    IsSecure = true;
                }
            }
        }





        /// <summary>
        /// Checks if the current user has permissions to update a LjvCtrl entity
        /// </summary>
        [LjvCtrlUpdateCustomAuthorizationAuto]
        [Update()]
        public void UpdateLjvCtrl(LjvCtrl entity)
        {
            // The LjvCtrl methods also persist: the gate runs first, then the entity is applied to
            // DbContext.
            if (IsSecure == false)
            {
                // If this test skips the check, execution still continues to ApplyChanges below.
                if ((AuthorizationContext == null || !(ServiceContext != null && ServiceContext.Operation != null && ServiceContext.Operation.Name == "UpdateLjvCtrl")))
                {
                    var authorizationResult = new LjvCtrlUpdateCustomAuthorizationAutoAttribute().Authorize(this);
                    if (authorizationResult != AuthorizationResult.Allowed)
                        throw new DomainException(authorizationResult.ErrorMessage);

                    IsSecure = true;
                }
            }

            // Runs whenever no exception was thrown above: after a passed check, after the
            // operation-name test skipped the check, or because IsSecure was already set. The
            // entity goes to ApplyChanges with DbContext, a null second argument and
            // ChangeOperation.Update.
            entity.ApplyChanges(DbContext, null, ChangeOperation.Update);
        }


        /// <summary>
        /// Checks if the current user has permissions to insert new LjvCtrl entities
        /// </summary>
        [LjvCtrlInsertCustomAuthorizationAuto]
        [Insert()]
        public void InsertLjvCtrl(LjvCtrl entity)
        {
            if (IsSecure == false)
            {
                // Bypassed only under a context whose running operation is named "InsertLjvCtrl".
                if ((AuthorizationContext == null || !(ServiceContext != null && ServiceContext.Operation != null && ServiceContext.Operation.Name == "InsertLjvCtrl")))
                {
                    var authorizationResult = new LjvCtrlInsertCustomAuthorizationAutoAttribute().Authorize(this);
                    if (authorizationResult != AuthorizationResult.Allowed)
                        throw new DomainException(authorizationResult.ErrorMessage);

                    IsSecure = true;
                }
            }

            // Differs from the update and delete methods only in the ChangeOperation passed. A
            // DomainException from the check means ApplyChanges is never reached for a refused
            // insert.
            entity.ApplyChanges(DbContext, null, ChangeOperation.Insert);
        }


        /// <summary>
        /// Checks if the current user has permissions to delete a LjvCtrl entity
        /// </summary>
        [LjvCtrlDeleteCustomAuthorizationAuto]
        [Delete()]
        public void DeleteLjvCtrl(LjvCtrl entity)
        {
            if (IsSecure == false)
            {
                if ((AuthorizationContext == null || !(ServiceContext != null && ServiceContext.Operation != null && ServiceContext.Operation.Name == "DeleteLjvCtrl")))
                {
                    var authorizationResult = new LjvCtrlDeleteCustomAuthorizationAutoAttribute().Authorize(this);
                    if (authorizationResult != AuthorizationResult.Allowed)
                        throw new DomainException(authorizationResult.ErrorMessage);

                    IsSecure = true;
                }
            }

            // The check comes first so that a refused delete throws before the entity ever reaches
            // ApplyChanges; reversing the two steps would hand the entity over regardless of the
            // result.
            entity.ApplyChanges(DbContext, null, ChangeOperation.Delete);
        }





        /// <summary>
        /// Checks if the current user has permissions to update a LjvCaixaLancamento entity
        /// </summary>
        [LjvCaixaLancamentoUpdateCustomAuthorizationAuto]
        [Update()]
        public void UpdateLjvCaixaLancamento(LjvCaixaLancamento entity)
        {
            // The LjvCaixaLancamento methods follow the LjvCtrl shape: gate, then ApplyChanges.
            if (IsSecure == false)
            {
                if ((AuthorizationContext == null || !(ServiceContext != null && ServiceContext.Operation != null && ServiceContext.Operation.Name == "UpdateLjvCaixaLancamento")))
                {
                    var authorizationResult = new LjvCaixaLancamentoUpdateCustomAuthorizationAutoAttribute().Authorize(this);
                    if (authorizationResult != AuthorizationResult.Allowed)
                        throw new DomainException(authorizationResult.ErrorMessage);

                    IsSecure = true;
                }
            }

            // Applied as ChangeOperation.Update against the service's DbContext.
            entity.ApplyChanges(DbContext, null, ChangeOperation.Update);
        }


        /// <summary>
        /// Checks if the current user has permissions to insert new LjvCaixaLancamento entities
        /// </summary>
        [LjvCaixaLancamentoInsertCustomAuthorizationAuto]
        [Insert()]
        public void InsertLjvCaixaLancamento(LjvCaixaLancamento entity)
        {
            if (IsSecure == false)
            {
                if ((AuthorizationContext == null || !(ServiceContext != null && ServiceContext.Operation != null && ServiceContext.Operation.Name == "InsertLjvCaixaLancamento")))
                {
                    var authorizationResult = new LjvCaixaLancamentoInsertCustomAuthorizationAutoAttribute().Authorize(this);
                    if (authorizationResult != AuthorizationResult.Allowed)
                        throw new DomainException(authorizationResult.ErrorMessage);

                    IsSecure = true;
                }
            }

            // Applied as ChangeOperation.Insert once the gate is passed.
            entity.ApplyChanges(DbContext, null, ChangeOperation.Insert);
        }


        /// <summary>
        /// Checks if the current user has permissions to delete a LjvCaixaLancamento entity
        /// </summary>
        [LjvCaixaLancamentoDeleteCustomAuthorizationAuto]
        [Delete()]
        public void DeleteLjvCaixaLancamento(LjvCaixaLancamento entity)
        {
            if (IsSecure == false)
            {
                if ((AuthorizationContext == null || !(ServiceContext != null && ServiceContext.Operation != null && ServiceContext.Operation.Name == "DeleteLjvCaixaLancamento")))
                {
                    var authorizationResult = new LjvCaixaLancamentoDeleteCustomAuthorizationAutoAttribute().Authorize(this);
                    if (authorizationResult != AuthorizationResult.Allowed)
                        throw new DomainException(authorizationResult.ErrorMessage);

                    IsSecure = true;
                }
            }

            // Applied as ChangeOperation.Delete; reached only when no DomainException was thrown.
            entity.ApplyChanges(DbContext, null, ChangeOperation.Delete);
        }





        /// <summary>
        /// Checks if the current user has permissions to update a LjvCtrlConferencia entity
        /// </summary>
        [LjvCtrlConferenciaUpdateCustomAuthorizationAuto]
        [Update()]
        public void UpdateLjvCtrlConferencia(LjvCtrlConferencia entity)
        {
            // The LjvCtrlConferencia methods follow the same gate-then-apply order.
            if (IsSecure == false)
            {
                if ((AuthorizationContext == null || !(ServiceContext != null && ServiceContext.Operation != null && ServiceContext.Operation.Name == "UpdateLjvCtrlConferencia")))
                {
                    var authorizationResult = new LjvCtrlConferenciaUpdateCustomAuthorizationAutoAttribute().Authorize(this);
                    if (authorizationResult != AuthorizationResult.Allowed)
                        throw new DomainException(authorizationResult.ErrorMessage);

                    IsSecure = true;
                }
            }

            // The update reaches DbContext through ApplyChanges with ChangeOperation.Update.
            entity.ApplyChanges(DbContext, null, ChangeOperation.Update);
        }


        /// <summary>
        /// Checks if the current user has permissions to insert new LjvCtrlConferencia entities
        /// </summary>
        [LjvCtrlConferenciaInsertCustomAuthorizationAuto]
        [Insert()]
        public void InsertLjvCtrlConferencia(LjvCtrlConferencia entity)
        {
            if (IsSecure == false)
            {
                if ((AuthorizationContext == null || !(ServiceContext != null && ServiceContext.Operation != null && ServiceContext.Operation.Name == "InsertLjvCtrlConferencia")))
                {
                    var authorizationResult = new LjvCtrlConferenciaInsertCustomAuthorizationAutoAttribute().Authorize(this);
                    if (authorizationResult != AuthorizationResult.Allowed)
                        throw new DomainException(authorizationResult.ErrorMessage);

                    IsSecure = true;
                }
            }

            // The insert reaches DbContext with ChangeOperation.Insert after the gate.
            entity.ApplyChanges(DbContext, null, ChangeOperation.Insert);
        }


        /// <summary>
        /// Checks if the current user has permissions to delete a LjvCtrlConferencia entity
        /// </summary>
        [LjvCtrlConferenciaDeleteCustomAuthorizationAuto]
        [Delete()]
        public void DeleteLjvCtrlConferencia(LjvCtrlConferencia entity)
        {
            if (IsSecure == false)
            {
                if ((AuthorizationContext == null || !(ServiceContext != null && ServiceContext.Operation != null && ServiceContext.Operation.Name == "DeleteLjvCtrlConferencia")))
                {
                    var authorizationResult = new LjvCtrlConferenciaDeleteCustomAuthorizationAutoAttribute().Authorize(this);
                    if (authorizationResult != AuthorizationResult.Allowed)
                        throw new DomainException(authorizationResult.ErrorMessage);

                    IsSecure = true;
                }
            }

            // The delete is applied last, with ChangeOperation.Delete, after the gate above.
            entity.ApplyChanges(DbContext, null, ChangeOperation.Delete);
        }
    }
}
