/*
 * Handles the server-side Insert, Update and Delete operations that a domain service change set
 * dispatches for several sales-summary entity types, each tied to a VResumoVendasFiltro parent.
 * Every method runs the same two steps. First an authorization gate either accepts the running
 * operation or calls its own authorization attribute directly. Then a guard hands the entity to
 * ApplyChanges on the shared DbContext, unless the parent filter is itself being deleted in the
 * same ChangeSet. IsSecure is shared across all these methods: the first successful manual check
 * sets it, and after that every later call on the same service instance skips the gate.
 */
namespace Beltaro.Operacional.Loja.Cons01.BV.ConsResumoVendas
{
    using System.Data.Entity;
    using System.Data.SqlTypes;
    using System.Security.Cryptography;
	using System.ServiceModel.DomainServices.Hosting;
	using System.ServiceModel.DomainServices.Server;
    using System.ComponentModel.Composition;
    using System.ComponentModel.DataAnnotations;
    using Beltaro.Tools;
    using Beltaro.Operacional.BM;
	using Beltaro.LinqExtensions;

    using System.Data.Entity.Core.Objects;
    using System.Linq.Expressions;


    // Implements application logic using the BeltaroOperacional context.
    public partial class ConsResumoVendasDomainService : DomainService, Beltaro.Data.IDataServiceContext {

        /// <summary>
        /// Updates a VResumoVendas_TipoPagamento entity. The manual check below instantiates the
        /// same attribute class that is placed on this method, so both paths name one authorization
        /// rule.
        /// </summary>
        [VResumoVendas_TipoPagamentoUpdateCustomAuthorizationAuto]
        [Update]
        public void UpdateVResumoVendas_TipoPagamento(VResumoVendas_TipoPagamento entity)
        {
            // The gate is skipped in two cases. Either IsSecure is already true, or
            // AuthorizationContext, ServiceContext and its Operation are all present and the
            // operation name equals this method's own name. Any other case falls through to the
            // explicit check, for example a null ServiceContext or a running operation with a
            // different name.
            if (!IsSecure && !(this.AuthorizationContext != null && this.ServiceContext != null && this.ServiceContext.Operation != null && this.ServiceContext.Operation.Name == "UpdateVResumoVendas_TipoPagamento"))
            {
                // Authorize receives the service instance itself, so the attribute decides from
                // this instance's contexts.
                var result = new VResumoVendas_TipoPagamentoUpdateCustomAuthorizationAutoAttribute().Authorize(this);
                // Any result other than Allowed throws before DbContext is touched, carrying the
                // result's ErrorMessage to the caller.
                if (result != AuthorizationResult.Allowed) throw new DomainException(result.ErrorMessage);
                // The flag stays true for the rest of this instance's life, and it applies to
                // every entity type, not just this one. A later Delete of another type on the same
                // instance passes its gate at the IsSecure test.
                IsSecure = true;
            }
            // Applying is skipped only when the parent filter is present, a ChangeSet is present
            // and that ChangeSet marks the parent as Delete. Traced: parent null gives false on
            // the first test, the negation gives true, and ApplyChanges runs. Parent present with
            // a null ChangeSet is also applied, and so is a parent marked Update. A parent marked
            // Delete is skipped.
            if (!(!entity.VResumoVendasFiltro.IsNull() && !this.ChangeSet.IsNull() && this.ChangeSet.GetChangeOperation(entity.VResumoVendasFiltro) == ChangeOperation.Delete))
            {
                // Passes the shared DbContext, null as the second argument, the operation kind and
                // the parent filter. Among sibling methods only the operation kind changes.
                entity.ApplyChanges(DbContext, null, ChangeOperation.Update, entity.VResumoVendasFiltro);
            }        }

        /// <summary>
        /// Inserts a VResumoVendas_TipoPagamento entity, using the same gate and parent guard as
        /// the update.
        /// </summary>
        [VResumoVendas_TipoPagamentoInsertCustomAuthorizationAuto]
        [Insert]
        public void InsertVResumoVendas_TipoPagamento(VResumoVendas_TipoPagamento entity)
        {
            // Keyed on the literal "InsertVResumoVendas_TipoPagamento". If the method is renamed
            // and the literal is not, every call goes through the manual check.
            if (!IsSecure && !(this.AuthorizationContext != null && this.ServiceContext != null && this.ServiceContext.Operation != null && this.ServiceContext.Operation.Name == "InsertVResumoVendas_TipoPagamento"))
            {
                var result = new VResumoVendas_TipoPagamentoInsertCustomAuthorizationAutoAttribute().Authorize(this);
                // A denied insert throws, so nothing is added to DbContext for this entity.
                if (result != AuthorizationResult.Allowed) throw new DomainException(result.ErrorMessage);
                IsSecure = true;
            }
            // A new child whose parent filter is marked Delete in the same ChangeSet is not
            // inserted.
            if (!(!entity.VResumoVendasFiltro.IsNull() && !this.ChangeSet.IsNull() && this.ChangeSet.GetChangeOperation(entity.VResumoVendasFiltro) == ChangeOperation.Delete))
            {
                // ChangeOperation.Insert is the only difference from the update call above.
                entity.ApplyChanges(DbContext, null, ChangeOperation.Insert, entity.VResumoVendasFiltro);
            }        }

        /// <summary>
        /// Deletes a VResumoVendas_TipoPagamento entity. If the parent filter is itself marked
        /// Delete, this method applies nothing for the child.
        /// </summary>
        [VResumoVendas_TipoPagamentoDeleteCustomAuthorizationAuto]
        [Delete]
        public void DeleteVResumoVendas_TipoPagamento(VResumoVendas_TipoPagamento entity)
        {
            // Same two-way bypass as the other operations, keyed on this delete method's name.
            if (!IsSecure && !(this.AuthorizationContext != null && this.ServiceContext != null && this.ServiceContext.Operation != null && this.ServiceContext.Operation.Name == "DeleteVResumoVendas_TipoPagamento"))
            {
                var result = new VResumoVendas_TipoPagamentoDeleteCustomAuthorizationAutoAttribute().Authorize(this);
                if (result != AuthorizationResult.Allowed) throw new DomainException(result.ErrorMessage);
                // After this, a later insert or update on the same instance passes its gate at the
                // IsSecure test.
                IsSecure = true;
            }
            // Example: the ChangeSet deletes a filter and one of its TipoPagamento children. The
            // parent's operation is Delete, the inner condition is true, the negation is false,
            // and this child's delete is not applied here.
            if (!(!entity.VResumoVendasFiltro.IsNull() && !this.ChangeSet.IsNull() && this.ChangeSet.GetChangeOperation(entity.VResumoVendasFiltro) == ChangeOperation.Delete))
            {
                // Runs only when the parent is absent, the ChangeSet is absent, or the parent's
                // operation is not Delete.
                entity.ApplyChanges(DbContext, null, ChangeOperation.Delete, entity.VResumoVendasFiltro);
            }        }

        /// <summary>
        /// Updates a VResumoVendas_TipoPagamentoPorTerminal entity with the same gate and parent
        /// guard.
        /// </summary>
        [VResumoVendas_TipoPagamentoPorTerminalUpdateCustomAuthorizationAuto]
        [Update]
        public void UpdateVResumoVendas_TipoPagamentoPorTerminal(VResumoVendas_TipoPagamentoPorTerminal entity)
        {
            // The literal must match this method's exact name, "PorTerminal" suffix included, for
            // the bypass to apply.
            if (!IsSecure && !(this.AuthorizationContext != null && this.ServiceContext != null && this.ServiceContext.Operation != null && this.ServiceContext.Operation.Name == "UpdateVResumoVendas_TipoPagamentoPorTerminal"))
            {
                // Uses the PorTerminal update attribute, not the TipoPagamento one, so the two
                // types can be authorized differently.
                var result = new VResumoVendas_TipoPagamentoPorTerminalUpdateCustomAuthorizationAutoAttribute().Authorize(this);
                if (result != AuthorizationResult.Allowed) throw new DomainException(result.ErrorMessage);
                IsSecure = true;
            }
            // Same skip rule: present parent filter, present ChangeSet, parent marked Delete.
            if (!(!entity.VResumoVendasFiltro.IsNull() && !this.ChangeSet.IsNull() && this.ChangeSet.GetChangeOperation(entity.VResumoVendasFiltro) == ChangeOperation.Delete))
            {
                // ChangeOperation.Update with the entity's own VResumoVendasFiltro as parent.
                entity.ApplyChanges(DbContext, null, ChangeOperation.Update, entity.VResumoVendasFiltro);
            }        }

        /// <summary>
        /// Inserts a VResumoVendas_TipoPagamentoPorTerminal entity.
        /// </summary>
        [VResumoVendas_TipoPagamentoPorTerminalInsertCustomAuthorizationAuto]
        [Insert]
        public void InsertVResumoVendas_TipoPagamentoPorTerminal(VResumoVendas_TipoPagamentoPorTerminal entity)
        {
            if (!IsSecure && !(this.AuthorizationContext != null && this.ServiceContext != null && this.ServiceContext.Operation != null && this.ServiceContext.Operation.Name == "InsertVResumoVendas_TipoPagamentoPorTerminal"))
            {
                // Reached only when IsSecure is false and the running operation is not this
                // insert.
                var result = new VResumoVendas_TipoPagamentoPorTerminalInsertCustomAuthorizationAutoAttribute().Authorize(this);
                if (result != AuthorizationResult.Allowed) throw new DomainException(result.ErrorMessage);
                IsSecure = true;
            }
            // A null parent filter does not block the insert; only a parent marked Delete does.
            if (!(!entity.VResumoVendasFiltro.IsNull() && !this.ChangeSet.IsNull() && this.ChangeSet.GetChangeOperation(entity.VResumoVendasFiltro) == ChangeOperation.Delete))
            {
                entity.ApplyChanges(DbContext, null, ChangeOperation.Insert, entity.VResumoVendasFiltro);
            }        }

        /// <summary>
        /// Deletes a VResumoVendas_TipoPagamentoPorTerminal entity unless its parent filter is
        /// being deleted too.
        /// </summary>
        [VResumoVendas_TipoPagamentoPorTerminalDeleteCustomAuthorizationAuto]
        [Delete]
        public void DeleteVResumoVendas_TipoPagamentoPorTerminal(VResumoVendas_TipoPagamentoPorTerminal entity)
        {
            if (!IsSecure && !(this.AuthorizationContext != null && this.ServiceContext != null && this.ServiceContext.Operation != null && this.ServiceContext.Operation.Name == "DeleteVResumoVendas_TipoPagamentoPorTerminal"))
            {
                var result = new VResumoVendas_TipoPagamentoPorTerminalDeleteCustomAuthorizationAutoAttribute().Authorize(this);
                // Denial throws with the attribute's message, and the delete is not applied.
                if (result != AuthorizationResult.Allowed) throw new DomainException(result.ErrorMessage);
                IsSecure = true;
            }
            // When the parent is marked Delete the method returns without calling ApplyChanges.
            if (!(!entity.VResumoVendasFiltro.IsNull() && !this.ChangeSet.IsNull() && this.ChangeSet.GetChangeOperation(entity.VResumoVendasFiltro) == ChangeOperation.Delete))
            {
                entity.ApplyChanges(DbContext, null, ChangeOperation.Delete, entity.VResumoVendasFiltro);
            }        }

        /// <summary>
        /// Updates a VResumoVendas_TipoPagamentoDetalhado entity with the same two steps.
        /// </summary>
        [VResumoVendas_TipoPagamentoDetalhadoUpdateCustomAuthorizationAuto]
        [Update]
        public void UpdateVResumoVendas_TipoPagamentoDetalhado(VResumoVendas_TipoPagamentoDetalhado entity)
        {
            // Bypass keyed on "UpdateVResumoVendas_TipoPagamentoDetalhado".
            if (!IsSecure && !(this.AuthorizationContext != null && this.ServiceContext != null && this.ServiceContext.Operation != null && this.ServiceContext.Operation.Name == "UpdateVResumoVendas_TipoPagamentoDetalhado"))
            {
                var result = new VResumoVendas_TipoPagamentoDetalhadoUpdateCustomAuthorizationAutoAttribute().Authorize(this);
                if (result != AuthorizationResult.Allowed) throw new DomainException(result.ErrorMessage);
                IsSecure = true;
            }
            // Same parent-deletion skip rule as every other method here.
            if (!(!entity.VResumoVendasFiltro.IsNull() && !this.ChangeSet.IsNull() && this.ChangeSet.GetChangeOperation(entity.VResumoVendasFiltro) == ChangeOperation.Delete))
            {
                entity.ApplyChanges(DbContext, null, ChangeOperation.Update, entity.VResumoVendasFiltro);
            }        }

        /// <summary>
        /// Inserts a VResumoVendas_TipoPagamentoDetalhado entity.
        /// </summary>
        [VResumoVendas_TipoPagamentoDetalhadoInsertCustomAuthorizationAuto]
        [Insert]
        public void InsertVResumoVendas_TipoPagamentoDetalhado(VResumoVendas_TipoPagamentoDetalhado entity)
        {
            if (!IsSecure && !(this.AuthorizationContext != null && this.ServiceContext != null && this.ServiceContext.Operation != null && this.ServiceContext.Operation.Name == "InsertVResumoVendas_TipoPagamentoDetalhado"))
            {
                var result = new VResumoVendas_TipoPagamentoDetalhadoInsertCustomAuthorizationAutoAttribute().Authorize(this);
                if (result != AuthorizationResult.Allowed) throw new DomainException(result.ErrorMessage);
                // Shared flag: later calls of any type on this instance skip their manual checks.
                IsSecure = true;
            }
            if (!(!entity.VResumoVendasFiltro.IsNull() && !this.ChangeSet.IsNull() && this.ChangeSet.GetChangeOperation(entity.VResumoVendasFiltro) == ChangeOperation.Delete))
            {
                entity.ApplyChanges(DbContext, null, ChangeOperation.Insert, entity.VResumoVendasFiltro);
            }        }

        /// <summary>
        /// Deletes a VResumoVendas_TipoPagamentoDetalhado entity unless the parent filter is marked
        /// Delete.
        /// </summary>
        [VResumoVendas_TipoPagamentoDetalhadoDeleteCustomAuthorizationAuto]
        [Delete]
        public void DeleteVResumoVendas_TipoPagamentoDetalhado(VResumoVendas_TipoPagamentoDetalhado entity)
        {
            if (!IsSecure && !(this.AuthorizationContext != null && this.ServiceContext != null && this.ServiceContext.Operation != null && this.ServiceContext.Operation.Name == "DeleteVResumoVendas_TipoPagamentoDetalhado"))
            {
                var result = new VResumoVendas_TipoPagamentoDetalhadoDeleteCustomAuthorizationAutoAttribute().Authorize(this);
                if (result != AuthorizationResult.Allowed) throw new DomainException(result.ErrorMessage);
                IsSecure = true;
            }
            // A null ChangeSet means the parent's operation is never consulted, so the delete is
            // applied.
            if (!(!entity.VResumoVendasFiltro.IsNull() && !this.ChangeSet.IsNull() && this.ChangeSet.GetChangeOperation(entity.VResumoVendasFiltro) == ChangeOperation.Delete))
            {
                entity.ApplyChanges(DbContext, null, ChangeOperation.Delete, entity.VResumoVendasFiltro);
            }        }

        /// <summary>
        /// Updates a VResumoVendas_DevolucaoPorDia entity through its parent filter.
        /// </summary>
        [VResumoVendas_DevolucaoPorDiaUpdateCustomAuthorizationAuto]
        [Update]
        public void UpdateVResumoVendas_DevolucaoPorDia(VResumoVendas_DevolucaoPorDia entity)
        {
            // Bypass keyed on "UpdateVResumoVendas_DevolucaoPorDia".
            if (!IsSecure && !(this.AuthorizationContext != null && this.ServiceContext != null && this.ServiceContext.Operation != null && this.ServiceContext.Operation.Name == "UpdateVResumoVendas_DevolucaoPorDia"))
            {
                var result = new VResumoVendas_DevolucaoPorDiaUpdateCustomAuthorizationAutoAttribute().Authorize(this);
                if (result != AuthorizationResult.Allowed) throw new DomainException(result.ErrorMessage);
                IsSecure = true;
            }
            // Skipped only when the parent filter is present and marked Delete in a present
            // ChangeSet.
            if (!(!entity.VResumoVendasFiltro.IsNull() && !this.ChangeSet.IsNull() && this.ChangeSet.GetChangeOperation(entity.VResumoVendasFiltro) == ChangeOperation.Delete))
            {
                entity.ApplyChanges(DbContext, null, ChangeOperation.Update, entity.VResumoVendasFiltro);
            }        }

        /// <summary>
        /// Inserts a VResumoVendas_DevolucaoPorDia entity.
        /// </summary>
        [VResumoVendas_DevolucaoPorDiaInsertCustomAuthorizationAuto]
        [Insert]
        public void InsertVResumoVendas_DevolucaoPorDia(VResumoVendas_DevolucaoPorDia entity)
        {
            if (!IsSecure && !(this.AuthorizationContext != null && this.ServiceContext != null && this.ServiceContext.Operation != null && this.ServiceContext.Operation.Name == "InsertVResumoVendas_DevolucaoPorDia"))
            {
                var result = new VResumoVendas_DevolucaoPorDiaInsertCustomAuthorizationAutoAttribute().Authorize(this);
                if (result != AuthorizationResult.Allowed) throw new DomainException(result.ErrorMessage);
                IsSecure = true;
            }
            // The insert is dropped if its parent filter is deleted in the same ChangeSet.
            if (!(!entity.VResumoVendasFiltro.IsNull() && !this.ChangeSet.IsNull() && this.ChangeSet.GetChangeOperation(entity.VResumoVendasFiltro) == ChangeOperation.Delete))
            {
                entity.ApplyChanges(DbContext, null, ChangeOperation.Insert, entity.VResumoVendasFiltro);
            }        }

        /// <summary>
        /// Deletes a VResumoVendas_DevolucaoPorDia entity unless its parent is being deleted.
        /// </summary>
        [VResumoVendas_DevolucaoPorDiaDeleteCustomAuthorizationAuto]
        [Delete]
        public void DeleteVResumoVendas_DevolucaoPorDia(VResumoVendas_DevolucaoPorDia entity)
        {
            if (!IsSecure && !(this.AuthorizationContext != null && this.ServiceContext != null && this.ServiceContext.Operation != null && this.ServiceContext.Operation.Name == "DeleteVResumoVendas_DevolucaoPorDia"))
            {
                var result = new VResumoVendas_DevolucaoPorDiaDeleteCustomAuthorizationAutoAttribute().Authorize(this);
                if (result != AuthorizationResult.Allowed) throw new DomainException(result.ErrorMessage);
                IsSecure = true;
            }
            // Parent marked Delete means this child's delete is not applied from here.
            if (!(!entity.VResumoVendasFiltro.IsNull() && !this.ChangeSet.IsNull() && this.ChangeSet.GetChangeOperation(entity.VResumoVendasFiltro) == ChangeOperation.Delete))
            {
                entity.ApplyChanges(DbContext, null, ChangeOperation.Delete, entity.VResumoVendasFiltro);
            }        }

        /// <summary>
        /// Updates a VResumoVendas_DevolucaoPorTerminal entity.
        /// </summary>
        [VResumoVendas_DevolucaoPorTerminalUpdateCustomAuthorizationAuto]
        [Update]
        public void UpdateVResumoVendas_DevolucaoPorTerminal(VResumoVendas_DevolucaoPorTerminal entity)
        {
            if (!IsSecure && !(this.AuthorizationContext != null && this.ServiceContext != null && this.ServiceContext.Operation != null && this.ServiceContext.Operation.Name == "UpdateVResumoVendas_DevolucaoPorTerminal"))
            {
                // Uses the DevolucaoPorTerminal update attribute, separate from the
                // TipoPagamentoPorTerminal one.
                var result = new VResumoVendas_DevolucaoPorTerminalUpdateCustomAuthorizationAutoAttribute().Authorize(this);
                if (result != AuthorizationResult.Allowed) throw new DomainException(result.ErrorMessage);
                IsSecure = true;
            }
            // Same parent-deletion skip rule.
            if (!(!entity.VResumoVendasFiltro.IsNull() && !this.ChangeSet.IsNull() && this.ChangeSet.GetChangeOperation(entity.VResumoVendasFiltro) == ChangeOperation.Delete))
            {
                entity.ApplyChanges(DbContext, null, ChangeOperation.Update, entity.VResumoVendasFiltro);
            }        }

        /// <summary>
        /// Inserts a VResumoVendas_DevolucaoPorTerminal entity.
        /// </summary>
        [VResumoVendas_DevolucaoPorTerminalInsertCustomAuthorizationAuto]
        [Insert]
        public void InsertVResumoVendas_DevolucaoPorTerminal(VResumoVendas_DevolucaoPorTerminal entity)
        {
            if (!IsSecure && !(this.AuthorizationContext != null && this.ServiceContext != null && this.ServiceContext.Operation != null && this.ServiceContext.Operation.Name == "InsertVResumoVendas_DevolucaoPorTerminal"))
            {
                var result = new VResumoVendas_DevolucaoPorTerminalInsertCustomAuthorizationAutoAttribute().Authorize(this);
                if (result != AuthorizationResult.Allowed) throw new DomainException(result.ErrorMessage);
                IsSecure = true;
            }
            // A parent marked Update or Insert still lets this insert through; only Delete blocks
            // it.
            if (!(!entity.VResumoVendasFiltro.IsNull() && !this.ChangeSet.IsNull() && this.ChangeSet.GetChangeOperation(entity.VResumoVendasFiltro) == ChangeOperation.Delete))
            {
                entity.ApplyChanges(DbContext, null, ChangeOperation.Insert, entity.VResumoVendasFiltro);
            }        }

        /// <summary>
        /// Deletes a VResumoVendas_DevolucaoPorTerminal entity unless its parent filter is marked
        /// Delete.
        /// </summary>
        [VResumoVendas_DevolucaoPorTerminalDeleteCustomAuthorizationAuto]
        [Delete]
        public void DeleteVResumoVendas_DevolucaoPorTerminal(VResumoVendas_DevolucaoPorTerminal entity)
        {
            if (!IsSecure && !(this.AuthorizationContext != null && this.ServiceContext != null && this.ServiceContext.Operation != null && this.ServiceContext.Operation.Name == "DeleteVResumoVendas_DevolucaoPorTerminal"))
            {
                var result = new VResumoVendas_DevolucaoPorTerminalDeleteCustomAuthorizationAutoAttribute().Authorize(this);
                if (result != AuthorizationResult.Allowed) throw new DomainException(result.ErrorMessage);
                IsSecure = true;
            }
            if (!(!entity.VResumoVendasFiltro.IsNull() && !this.ChangeSet.IsNull() && this.ChangeSet.GetChangeOperation(entity.VResumoVendasFiltro) == ChangeOperation.Delete))
            {
                // ChangeOperation.Delete is passed with the parent filter, as in the other
                // deletes.
                entity.ApplyChanges(DbContext, null, ChangeOperation.Delete, entity.VResumoVendasFiltro);
            }        }

        /// <summary>
        /// Updates a VResumoVendas_DevolucaoPorOperador entity.
        /// </summary>
        [VResumoVendas_DevolucaoPorOperadorUpdateCustomAuthorizationAuto]
        [Update]
        public void UpdateVResumoVendas_DevolucaoPorOperador(VResumoVendas_DevolucaoPorOperador entity)
        {
            // Bypass keyed on "UpdateVResumoVendas_DevolucaoPorOperador".
            if (!IsSecure && !(this.AuthorizationContext != null && this.ServiceContext != null && this.ServiceContext.Operation != null && this.ServiceContext.Operation.Name == "UpdateVResumoVendas_DevolucaoPorOperador"))
            {
                var result = new VResumoVendas_DevolucaoPorOperadorUpdateCustomAuthorizationAutoAttribute().Authorize(this);
                if (result != AuthorizationResult.Allowed) throw new DomainException(result.ErrorMessage);
                IsSecure = true;
            }
            // Same skip rule based on the parent's ChangeSet operation.
            if (!(!entity.VResumoVendasFiltro.IsNull() && !this.ChangeSet.IsNull() && this.ChangeSet.GetChangeOperation(entity.VResumoVendasFiltro) == ChangeOperation.Delete))
            {
                entity.ApplyChanges(DbContext, null, ChangeOperation.Update, entity.VResumoVendasFiltro);
            }        }

        /// <summary>
        /// Inserts a VResumoVendas_DevolucaoPorOperador entity.
        /// </summary>
        [VResumoVendas_DevolucaoPorOperadorInsertCustomAuthorizationAuto]
        [Insert]
        public void InsertVResumoVendas_DevolucaoPorOperador(VResumoVendas_DevolucaoPorOperador entity)
        {
            if (!IsSecure && !(this.AuthorizationContext != null && this.ServiceContext != null && this.ServiceContext.Operation != null && this.ServiceContext.Operation.Name == "InsertVResumoVendas_DevolucaoPorOperador"))
            {
                var result = new VResumoVendas_DevolucaoPorOperadorInsertCustomAuthorizationAutoAttribute().Authorize(this);
                if (result != AuthorizationResult.Allowed) throw new DomainException(result.ErrorMessage);
                // Once set here, the gate of every method on this instance is bypassed.
                IsSecure = true;
            }
            if (!(!entity.VResumoVendasFiltro.IsNull() && !this.ChangeSet.IsNull() && this.ChangeSet.GetChangeOperation(entity.VResumoVendasFiltro) == ChangeOperation.Delete))
            {
                entity.ApplyChanges(DbContext, null, ChangeOperation.Insert, entity.VResumoVendasFiltro);
            }        }

        /// <summary>
        /// Deletes a VResumoVendas_DevolucaoPorOperador entity unless its parent filter is marked
        /// Delete.
        /// </summary>
        [VResumoVendas_DevolucaoPorOperadorDeleteCustomAuthorizationAuto]
        [Delete]
        public void DeleteVResumoVendas_DevolucaoPorOperador(VResumoVendas_DevolucaoPorOperador entity)
        {
            if (!IsSecure && !(this.AuthorizationContext != null && this.ServiceContext != null && this.ServiceContext.Operation != null && this.ServiceContext.Operation.Name == "DeleteVResumoVendas_DevolucaoPorOperador"))
            {
                var result = new VResumoVendas_DevolucaoPorOperadorDeleteCustomAuthorizationAutoAttribute().Authorize(this);
                if (result != AuthorizationResult.Allowed) throw new DomainException(result.ErrorMessage);
                IsSecure = true;
            }
            // Applied whenever the parent is null, the ChangeSet is null, or the parent is not
            // marked Delete.
            if (!(!entity.VResumoVendasFiltro.IsNull() && !this.ChangeSet.IsNull() && this.ChangeSet.GetChangeOperation(entity.VResumoVendasFiltro) == ChangeOperation.Delete))
            {
                entity.ApplyChanges(DbContext, null, ChangeOperation.Delete, entity.VResumoVendasFiltro);
            }        }

        /// <summary>
        /// Updates a VResumoVendas_MesAno entity with the same gate and parent guard.
        /// </summary>
        [VResumoVendas_MesAnoUpdateCustomAuthorizationAuto]
        [Update]
        public void UpdateVResumoVendas_MesAno(VResumoVendas_MesAno entity)
        {
            // Bypass keyed on "UpdateVResumoVendas_MesAno".
            if (!IsSecure && !(this.AuthorizationContext != null && this.ServiceContext != null && this.ServiceContext.Operation != null && this.ServiceContext.Operation.Name == "UpdateVResumoVendas_MesAno"))
            {
                // Manual check using the MesAno update attribute when this is not the running
                // operation.
                var result = new VResumoVendas_MesAnoUpdateCustomAuthorizationAutoAttribute().Authorize(this);
                if (result != AuthorizationResult.Allowed) throw new DomainException(result.ErrorMessage);
                IsSecure = true;
            }
            // Skipped only if the parent filter is present and marked Delete in a present
            // ChangeSet.
            if (!(!entity.VResumoVendasFiltro.IsNull() && !this.ChangeSet.IsNull() && this.ChangeSet.GetChangeOperation(entity.VResumoVendasFiltro) == ChangeOperation.Delete))
            {
                // ChangeOperation.Update with the shared DbContext and the parent filter.
                entity.ApplyChanges(DbContext, null, ChangeOperation.Update, entity.VResumoVendasFiltro);
            }        }

    }
}
