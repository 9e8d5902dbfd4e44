/* ESTE ARQUIVO FOI GERADO AUTOMATICAMENTE - MODIFICAÇÕES PODERÃO SER SOBRESCRITAS */
using System;
using System.Linq;
using System.Collections.Generic;
using System.Data.SqlClient;
using System.ComponentModel.Composition;
using System.ComponentModel.DataAnnotations;
using System.Data;
using System.Data.Objects;
using System.Data.Objects.DataClasses;
using System.Linq.Expressions;
using System.ServiceModel.DomainServices;
using System.ServiceModel.DomainServices.Hosting;
using System.ServiceModel.DomainServices.Server;
using Beltaro.Data;
using Beltaro.Tools;

namespace Beltaro.Operacional.Compra.BV.PedidoCompraProduto {
public partial class PedidoCompraProdutoDomainService : DomainService, IDataServiceContext {

    /// <summary>
    /// This method is invoked once the Submit operation has succeeded, but before the Transaction Scope is completed.
    /// Any interactions with transactional helper classes should be done inside this method.
    /// </summary>
    private void OnTransactedChanges(System.ServiceModel.DomainServices.Server.ChangeSet changeSet)
    {
        //Ignore null context extension implementation
        if (!((DomainServiceExtension).IsNull()) && this.DomainServiceExtension.HasOnTransactedChangesGalralioPedidoUser)
        {
            //Check if context implements this method and extension defines implementation
            foreach (var entry in changeSet.ChangeSetEntries.Where(e => e.Entity is GalralioPedido))
            {
                //invoke user custom implementation which should
                //apply the changes to entity
                this.DomainServiceExtension.OnTransactedChangesGalralioPedidoUser(this, (GalralioPedido)entry.Entity, changeSet.GetChangeOperation(entry.Entity));
            }
        }

        //Ignore null context extension implementation
        if (!((DomainServiceExtension).IsNull()) && this.DomainServiceExtension.HasOnTransactedChangesGalralioPedidoItemUser)
        {
            //Check if context implements this method and extension defines implementation
            foreach (var entry in changeSet.ChangeSetEntries.Where(e => e.Entity is GalralioPedidoItem))
            {
                //invoke user custom implementation which should
                //apply the changes to entity
                this.DomainServiceExtension.OnTransactedChangesGalralioPedidoItemUser(this, (GalralioPedidoItem)entry.Entity, changeSet.GetChangeOperation(entry.Entity));
            }
        }

        //Ignore null context extension implementation
        if (!((DomainServiceExtension).IsNull()) && this.DomainServiceExtension.HasOnTransactedChangesLogPedidoItemUser)
        {
            //Check if context implements this method and extension defines implementation
            foreach (var entry in changeSet.ChangeSetEntries.Where(e => e.Entity is LogPedidoItem))
            {
                //invoke user custom implementation which should
                //apply the changes to entity
                this.DomainServiceExtension.OnTransactedChangesLogPedidoItemUser(this, (LogPedidoItem)entry.Entity, changeSet.GetChangeOperation(entry.Entity));
            }
        }

        //Ignore null context extension implementation
        if (!((DomainServiceExtension).IsNull()) && this.DomainServiceExtension.HasOnTransactedChangesLogPedidoItemMovimentacaoUser)
        {
            //Check if context implements this method and extension defines implementation
            foreach (var entry in changeSet.ChangeSetEntries.Where(e => e.Entity is LogPedidoItemMovimentacao))
            {
                //invoke user custom implementation which should
                //apply the changes to entity
                this.DomainServiceExtension.OnTransactedChangesLogPedidoItemMovimentacaoUser(this, (LogPedidoItemMovimentacao)entry.Entity, changeSet.GetChangeOperation(entry.Entity));
            }
        }

        //Ignore null context extension implementation
        if (!((DomainServiceExtension).IsNull()) && this.DomainServiceExtension.HasOnTransactedChangesDigitacaoRapidaSKUUser)
        {
            //Check if context implements this method and extension defines implementation
            foreach (var entry in changeSet.ChangeSetEntries.Where(e => e.Entity is DigitacaoRapidaSKU))
            {
                //invoke user custom implementation which should
                //apply the changes to entity
                this.DomainServiceExtension.OnTransactedChangesDigitacaoRapidaSKUUser(this, (DigitacaoRapidaSKU)entry.Entity, changeSet.GetChangeOperation(entry.Entity));
            }
        }

        //Ignore null context extension implementation
        if (!((DomainServiceExtension).IsNull()) && this.DomainServiceExtension.HasOnTransactedChangesCriticasSKUUser)
        {
            //Check if context implements this method and extension defines implementation
            foreach (var entry in changeSet.ChangeSetEntries.Where(e => e.Entity is CriticasSKU))
            {
                //invoke user custom implementation which should
                //apply the changes to entity
                this.DomainServiceExtension.OnTransactedChangesCriticasSKUUser(this, (CriticasSKU)entry.Entity, changeSet.GetChangeOperation(entry.Entity));
            }
        }

        //Ignore null context extension implementation
        if (!((DomainServiceExtension).IsNull()) && this.DomainServiceExtension.HasOnTransactedChangesLogPedidoUser)
        {
            //Check if context implements this method and extension defines implementation
            foreach (var entry in changeSet.ChangeSetEntries.Where(e => e.Entity is LogPedido))
            {
                //invoke user custom implementation which should
                //apply the changes to entity
                this.DomainServiceExtension.OnTransactedChangesLogPedidoUser(this, (LogPedido)entry.Entity, changeSet.GetChangeOperation(entry.Entity));
            }
        }

        //Ignore null context extension implementation
        if (!((DomainServiceExtension).IsNull()) && this.DomainServiceExtension.HasOnTransactedChangesLogPedidoMovimentacaoUser)
        {
            //Check if context implements this method and extension defines implementation
            foreach (var entry in changeSet.ChangeSetEntries.Where(e => e.Entity is LogPedidoMovimentacao))
            {
                //invoke user custom implementation which should
                //apply the changes to entity
                this.DomainServiceExtension.OnTransactedChangesLogPedidoMovimentacaoUser(this, (LogPedidoMovimentacao)entry.Entity, changeSet.GetChangeOperation(entry.Entity));
            }
        }

        //Ignore null context extension implementation
        if (!((DomainServiceExtension).IsNull()) && this.DomainServiceExtension.HasOnTransactedChangesSimulacaoCondicaoPagamentoUser)
        {
            //Check if context implements this method and extension defines implementation
            foreach (var entry in changeSet.ChangeSetEntries.Where(e => e.Entity is SimulacaoCondicaoPagamento))
            {
                //invoke user custom implementation which should
                //apply the changes to entity
                this.DomainServiceExtension.OnTransactedChangesSimulacaoCondicaoPagamentoUser(this, (SimulacaoCondicaoPagamento)entry.Entity, changeSet.GetChangeOperation(entry.Entity));
            }
        }

        //Ignore null context extension implementation
        if (!((DomainServiceExtension).IsNull()) && this.DomainServiceExtension.HasOnTransactedChangesSimulacaoCondicaoPamentoParcelasUser)
        {
            //Check if context implements this method and extension defines implementation
            foreach (var entry in changeSet.ChangeSetEntries.Where(e => e.Entity is SimulacaoCondicaoPamentoParcelas))
            {
                //invoke user custom implementation which should
                //apply the changes to entity
                this.DomainServiceExtension.OnTransactedChangesSimulacaoCondicaoPamentoParcelasUser(this, (SimulacaoCondicaoPamentoParcelas)entry.Entity, changeSet.GetChangeOperation(entry.Entity));
            }
        }

        //Ignore null context extension implementation
        if (!((DomainServiceExtension).IsNull()) && this.DomainServiceExtension.HasOnTransactedChangesMapaPedidoCompraProdutoUser)
        {
            //Check if context implements this method and extension defines implementation
            foreach (var entry in changeSet.ChangeSetEntries.Where(e => e.Entity is MapaPedidoCompraProduto))
            {
                //invoke user custom implementation which should
                //apply the changes to entity
                this.DomainServiceExtension.OnTransactedChangesMapaPedidoCompraProdutoUser(this, (MapaPedidoCompraProduto)entry.Entity, changeSet.GetChangeOperation(entry.Entity));
            }
        }

        //Ignore null context extension implementation
        if (!((DomainServiceExtension).IsNull()) && this.DomainServiceExtension.HasOnTransactedContextChangesGalralioPedidoUser)
        {
            // Unlike the hooks above, this one runs once with every GalralioPedido entry at once. It
            // runs even when the array is empty, as long as the extension declares the hook.
            this.DomainServiceExtension.OnTransactedContextChangesGalralioPedidoUser(this, changeSet.ChangeSetEntries.Where(e => e.Entity is GalralioPedido).ToArray());
        }
    }

    /// <summary>
    /// Adjusts the entity hierarchy of the submitted ChangeSet before saving.
    /// Entries without associations are left out of the submit.
    /// </summary>
    private System.ServiceModel.DomainServices.Server.ChangeSet AdjustHierarchyForSaving(System.ServiceModel.DomainServices.Server.ChangeSet changeSet)
    {
        // This is set whenever any entry was touched, by a root or by a child loop. It decides
        // whether the changeset is rebuilt at the end.
        var adjusted = false;

        // let root entities adjust their own hierarchy
        var rootEntries = changeSet.ChangeSetEntries.Where(e => e.Entity is GalralioPedido && e.Entity.GetType().Name == "GalralioPedido" && e.Associations == null && e.OriginalAssociations == null).ToList();
        // Only entries whose runtime type is exactly GalralioPedido and that carry no associations
        // count as roots. Subclasses fail the type-name check and are left alone. Each root may
        // adjust its own entries in the shared changeSet, so this loop runs over a list snapshot.
        foreach (var entry in rootEntries)
        {
            if (((GalralioPedido)entry.Entity).AdjustHierarchyForSaving(entry, changeSet))
            {
                // Any root that reports a change forces the changeset to be rebuilt, even if no
                // child entry below is turned to None.
                adjusted = true;
            }
        }

        // entries without associations are not submitted on their own
        foreach (var entry in changeSet.ChangeSetEntries.Where(e => e.Entity is GalralioPedidoItem && e.Entity.GetType().Name == "GalralioPedidoItem" && e.Operation != DomainOperation.None && e.Associations == null && e.OriginalAssociations == null).ToList())
        {
            // The entry stays in ChangeSetEntries with a None operation until the rebuild below
            // drops it. The ToList snapshot is needed because the loop changes the same entries
            // the query filters on.
            entry.Operation = DomainOperation.None;
            adjusted = true;
        }

        // The same rule applies to each child type below: only the exact type name matches, and
        // entries that already have None are skipped. The order of these loops does not matter,
        // because each one only changes its own type's entries.
        foreach (var entry in changeSet.ChangeSetEntries.Where(e => e.Entity is DigitacaoRapidaSKU && e.Entity.GetType().Name == "DigitacaoRapidaSKU" && e.Operation != DomainOperation.None && e.Associations == null && e.OriginalAssociations == null).ToList())
        {
            entry.Operation = DomainOperation.None;
            adjusted = true;
        }

        foreach (var entry in changeSet.ChangeSetEntries.Where(e => e.Entity is CriticasSKU && e.Entity.GetType().Name == "CriticasSKU" && e.Operation != DomainOperation.None && e.Associations == null && e.OriginalAssociations == null).ToList())
        {
            entry.Operation = DomainOperation.None;
            adjusted = true;
        }

        foreach (var entry in changeSet.ChangeSetEntries.Where(e => e.Entity is LogPedido && e.Entity.GetType().Name == "LogPedido" && e.Operation != DomainOperation.None && e.Associations == null && e.OriginalAssociations == null).ToList())
        {
            entry.Operation = DomainOperation.None;
            adjusted = true;
        }

        foreach (var entry in changeSet.ChangeSetEntries.Where(e => e.Entity is LogPedidoItem && e.Entity.GetType().Name == "LogPedidoItem" && e.Operation != DomainOperation.None && e.Associations == null && e.OriginalAssociations == null).ToList())
        {
            entry.Operation = DomainOperation.None;
            adjusted = true;
        }

        foreach (var entry in changeSet.ChangeSetEntries.Where(e => e.Entity is LogPedidoItemMovimentacao && e.Entity.GetType().Name == "LogPedidoItemMovimentacao" && e.Operation != DomainOperation.None && e.Associations == null && e.OriginalAssociations == null).ToList())
        {
            entry.Operation = DomainOperation.None;
            adjusted = true;
        }

        foreach (var entry in changeSet.ChangeSetEntries.Where(e => e.Entity is LogPedidoMovimentacao && e.Entity.GetType().Name == "LogPedidoMovimentacao" && e.Operation != DomainOperation.None && e.Associations == null && e.OriginalAssociations == null).ToList())
        {
            entry.Operation = DomainOperation.None;
            adjusted = true;
        }

        foreach (var entry in changeSet.ChangeSetEntries.Where(e => e.Entity is SimulacaoCondicaoPamentoParcelas && e.Entity.GetType().Name == "SimulacaoCondicaoPamentoParcelas" && e.Operation != DomainOperation.None && e.Associations == null && e.OriginalAssociations == null).ToList())
        {
            entry.Operation = DomainOperation.None;
            adjusted = true;
        }

        foreach (var entry in changeSet.ChangeSetEntries.Where(e => e.Entity is SimulacaoCondicaoPagamento && e.Entity.GetType().Name == "SimulacaoCondicaoPagamento" && e.Operation != DomainOperation.None && e.Associations == null && e.OriginalAssociations == null).ToList())
        {
            entry.Operation = DomainOperation.None;
            adjusted = true;
        }

        foreach (var entry in changeSet.ChangeSetEntries.Where(e => e.Entity is MapaPedidoCompraProduto && e.Entity.GetType().Name == "MapaPedidoCompraProduto" && e.Operation != DomainOperation.None && e.Associations == null && e.OriginalAssociations == null).ToList())
        {
            entry.Operation = DomainOperation.None;
            adjusted = true;
        }

        // rebuild changeset keeping only entries that still have an operation
        if (adjusted)
        {
            // A new ChangeSet is built only when some entry was changed to None. Otherwise the
            // caller's instance is returned as is, so Submit keeps the same object it was given.
            changeSet = new System.ServiceModel.DomainServices.Server.ChangeSet(changeSet.ChangeSetEntries.Where(e => e.Operation != DomainOperation.None));
        }

        return changeSet;
    }

    /// <summary>
    /// Method used to persist changes to underlying database. Overriding
    /// base implementations to support transaction management across queries
    /// and avoid concurrency problems.
    /// </summary>
    public override bool Submit(System.ServiceModel.DomainServices.Server.ChangeSet changeSet)
    {
        // This stays false if validation rejects the changes. In that case no save, no hooks and
        // no OnSavedChanges run, and the return skips the finally-only cleanup path after it.
        var retVal = false;

        // Every exception, including failures from hooks inside OnTransactedChanges, is rethrown
        // as a DomainException carrying the original message and inner exception. Because the
        // scope was never completed, its disposal rolls the work back.
        try
        {
            // store current changeset
            this.currentChangeSet = changeSet = this.AdjustHierarchyForSaving(changeSet);

            // check if entities are OK
            if (!this.OnValidatingChanges(changeSet))
            {
                // Early return happens before PersistChangeSet, so no transaction scope exists
                // yet. The finally block then has nothing to dispose.
                return false;
            }

            // The map is keyed by entity instance, not by key value. That lets the post-save pass
            // find the pre-save key string even after RefreshKeys has replaced the keys on
            // inserted entities.
            var tempKeyMap = new Dictionary<object, object>();

            // must control key mapping?
            if (_controlKeyMapping)
            {
                // get all possible keys from changeset
                // build temp key-value pairs for each entity in changeset
                foreach (var entry in changeSet.ChangeSetEntries)
                {
                    // there's a current bug that ignores changes to an entity if there's no 
                    // property changed together with key. We want to build these temp values
                    // anyway in order to handle mappings properly.
                    var entryKeys = entry.Entity.GetType().GetKeyProperties();

                    // entity doesn't have key properties? fake it.
                    if (entryKeys.Count == 0) entryKeys.Add("EntityUniqueKey");

                    // build temp value from keys
                    var tempValue = String.Join(":::", entryKeys.Select(p => entry.Entity.GetPropertyValue(p)));

                    // store key map only if value is not null
                    if (!tempValue.IsNullOrEmpty()) tempKeyMap.Add(entry.Entity, tempValue);
                }
            }

            // change submitted must be stored
            OnSavingChanges(changeSet);

            // submit it to data source (inside a transaction)
            retVal = base.Submit(changeSet);

            // check if submit was successful
            if (!changeSet.HasError)
            {
                // check all entities in changeset
                foreach (var entry in changeSet.ChangeSetEntries)
                {
                    // is an Entity class? is an Insert operation?
                    if (entry.Entity is Beltaro.Data.Entity && changeSet.GetChangeOperation(entry.Entity) == ChangeOperation.Insert)
                    {
                        // refresh Entity keys
                        ((Beltaro.Data.Entity)entry.Entity).RefreshKeys();
                    }

                    // control key mapping and can build a temp key?
                    if (_controlKeyMapping && tempKeyMap.ContainsKey(entry.Entity))
                    {
                        // get this entity keys
                        var entityType = entry.Entity.GetType();
                        // This rebuilds the key string from the same properties, in the same order
                        // and with the same ":::" separator, as the temp value built before
                        // saving. Only then do temp and real strings line up for one entity. For
                        // an entity with keys 7 and "A" the string is "7:::A".
                        var entityKeys = entityType.GetKeyProperties();

                        // entity doesn't have key properties? fake it.
                        if (entityKeys.Count == 0) entityKeys.Add("EntityUniqueKey");

                        // build real key
                        var keyValue = String.Join(":::", entityKeys.Select(p => entry.Entity.GetPropertyValue(p)));

                        // build key map only if real value exists
                        if (!keyValue.IsNullOrEmpty())
                        {
                            // build key pair mapping (temp -> real)
                            this._keyMappings.Add(new DataKeyMapping
                            {
                                EntityTypeName = entityType.FullName,
                                RealValue = (changeSet.GetChangeOperation(entry.Entity) == ChangeOperation.Delete ? null : keyValue),
                                TempValue = (changeSet.GetChangeOperation(entry.Entity) == ChangeOperation.Insert ? (string)tempKeyMap[entry.Entity] : keyValue)
                            });
                        }
                    }
                }

                // changes were submitted, do transacted changes
                OnTransactedChanges(changeSet);

                // do we have any transaction scopes?
                if (!((this.transactionScope).IsNull()))
                {
                    // commit transactions
                    this.transactionScope.Complete();
                }
            }
        } 
        catch (Exception ex)
        {
            // trigger domain exception
            throw new System.ServiceModel.DomainServices.Server.DomainException(ex.Message, ex.InnerException);
        }
        finally
        {
            // do we have any transaction scopes?
            if (!((this.transactionScope).IsNull()))
            {
                // dispose all transactions
                this.transactionScope.Dispose();
                // The field is cleared so that a later Submit on the same service instance never
                // completes or disposes a scope that has already been disposed.
                this.transactionScope = null;
            }
        }

        // changes were submitted
        OnSavedChanges(changeSet);

        // save media, too
        SaveMedia(changeSet);

        // all done!
        return retVal;
    }

    /// <summary>
    /// Method used to ensure thru a TransactionScope that Context has
    /// successfully saved changes on ALL database connections.
    /// </summary>
    protected override bool PersistChangeSet()
    {
        // SQLite gets no TransactionScope, so on that provider the save runs without an ambient
        // transaction and Submit has nothing to Complete or Dispose. Every other provider enlists
        // all connections opened during the save in one ReadCommitted transaction.
        this.transactionScope = this.GetEDM().ProviderName == "SQLite" ? null : new System.Transactions.TransactionScope
            (
                System.Transactions.TransactionScopeOption.Required,
                new System.Transactions.TransactionOptions
                {
                    IsolationLevel = System.Transactions.IsolationLevel.ReadCommitted
                }
            );

        // changes will be persisted
        OnTransactingChanges(this.ChangeSet);

        // The transaction is only created here. Completion happens in Submit after the key
        // mappings and OnTransactedChanges succeed, so a failing hook still rolls back the whole
        // save.
        var retVal = InvokeSaveChanges();

        return retVal;
    }
    
    #region LookUpLcfOperacaoFinalidade Queries

    /// <summary>
    /// This query is marked Ignore, which keeps it out of the operations exposed to the client.
    /// Passing empty strings means no property filter and no entity search.
    /// </summary>
    [Ignore]
    public IQueryable<LookUpLcfOperacaoFinalidade> GetAllLookUpLcfOperacaoFinalidade()
    {
        // Both overloads forward to one three-argument query. The middle argument is always empty
        // in this file.
        return GetLookUpLcfOperacaoFinalidade(String.Empty, String.Empty, String.Empty);
    }

    [Ignore]
    public IQueryable<LookUpLcfOperacaoFinalidade> GetLookUpLcfOperacaoFinalidadeByEntitySearch(String propertyName, String serializedEntitySearch)
    {
        // The search string is passed through exactly as received. Any parsing happens in
        // GetLookUpLcfOperacaoFinalidade.
        return GetLookUpLcfOperacaoFinalidade(propertyName, String.Empty, serializedEntitySearch);
    }
    
    #endregion LookUpLcfOperacaoFinalidade Queries
}
}
