/*
 * Saves a client change set in stages: failed validation stops it early, and base.Submit runs the
 * operations and then PersistChangeSet, which opens the ReadCommitted TransactionScope kept in the
 * transactionScope field. Submit completes that scope only when the change set has no errors, and
 * disposes and clears it on every exit. The saved and media steps are reached only when validation
 * passed and nothing threw.
 */
namespace Beltaro.Opl.Artigo.BV.Artigo
{
    using System;
    using System.ServiceModel.DomainServices.Server;
    using System.Transactions;
    using Beltaro.Data;
    using Beltaro.Tools;

    // The save pipeline of the service, as its sibling services have it: the hooks of ArtigoDomainService.cs
    // (validation, saving, transacting, transacted, saved, media) around base.Submit, and PersistChangeSet saving the context.
    public partial class ArtigoDomainService
    {
        public override bool Submit(ChangeSet changeSet)
        {
            var result = false;
            try
            {
                this.currentChangeSet = changeSet;
                if (!OnValidatingChanges(changeSet))
                    return false;
                OnSavingChanges(changeSet);
                result = base.Submit(changeSet);
                if (!changeSet.HasError)
                {
                    // Only inserted entries that derive from Entity get RefreshKeys, and only
                    // after the save.
                    foreach (var entry in changeSet.ChangeSetEntries)
                        if (entry.Entity is Entity && changeSet.GetChangeOperation(entry.Entity) == ChangeOperation.Insert)
                            ((Entity)entry.Entity).RefreshKeys();
                    OnTransactedChanges(changeSet);
                    if (!this.transactionScope.IsNull())
                        transactionScope.Complete();
                }
            }
            catch (Exception e)
            {
                // A failure from any step, the hooks included, surfaces as a DomainException.
                throw new DomainException(e.Message, e.InnerException);
            }
            finally
            {
                // Disposing a scope whose Complete was not reached rolls its transaction back.
                if (!this.transactionScope.IsNull())
                {
                    transactionScope.Dispose();
                    transactionScope = null;
                }
            }
            OnSavedChanges(changeSet);
            SaveMedia(changeSet);
            return result;
        }

        protected override bool PersistChangeSet()
        {
            // SQLite gets no ambient transaction.
            transactionScope = GetEDM().ProviderName == "SQLite" ? null : new TransactionScope(TransactionScopeOption.Required, new TransactionOptions() { IsolationLevel = IsolationLevel.ReadCommitted });
            // Runs inside the new scope, so any database work this hook does joins that
            // transaction.
            OnTransactingChanges(ChangeSet);
            return InvokeSaveChanges();
        }
    }
}
