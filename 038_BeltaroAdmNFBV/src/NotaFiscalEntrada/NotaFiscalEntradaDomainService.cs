/*
 * Trims, validates and saves a change set for an incoming invoice and its child records, then
 * records key mappings and runs post-save steps. Submit first passes the set through
 * AdjustHierarchyForSaving and the validation hook. When key mapping is on, it takes a snapshot of
 * entity keys, then hands the set to the base DomainService submit, which calls PersistChangeSet
 * to open a transaction and save. Submit then records temporary-to-real key mappings and completes
 * and disposes the transaction held in the shared transactionScope field. After that it runs the
 * saved-changes hook and media saving. Two pairs of lookup queries forward to general lookup
 * methods with fixed empty arguments.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.Linq;
using System.ServiceModel.DomainServices.Hosting;
using System.ServiceModel.DomainServices.Server;
using System.Transactions;
using Beltaro.Adm.Proxy;
using Beltaro.Data;
using Beltaro.Tools;

namespace Beltaro.Adm.NF.BV.NotaFiscalEntrada
{
    public partial class NotaFiscalEntradaDomainService : DomainService, IDataServiceContext
    {
        #region IDSC

        /// <summary>
        /// Root invoice entries that arrive without association data each get a call to their own
        /// AdjustHierarchyForSaving. Child entries of the listed types that arrive without
        /// association data but carry an operation have their Operation set to None. If anything
        /// was touched, a new ChangeSet is built from the remaining entries. Otherwise the caller
        /// gets back the same instance it passed in.
        /// </summary>
        private ChangeSet AdjustHierarchyForSaving(ChangeSet changeSet)
        {
            // Set only when an entry may have changed. For root entries it is set only if the
            // entity's method returns true. It alone decides whether the set is rebuilt at the
            // end.
            var doSubmit = false;

			#region LnfNotaFiscalEntrada

			// The exact type-name test alongside `is` skips subclasses: an entity of a type
			// derived from LnfNotaFiscalEntrada passes `is` but has a different Name. ToList
			// collects the matches before the loop, so the query is not re-run while entries are
			// processed.
			var LnfNotaFiscalEntradaEntitiesAdjustHierarchyForSaving = changeSet.ChangeSetEntries.Where(e => e.Entity is LnfNotaFiscalEntrada && (e.Entity).GetType().Name == "LnfNotaFiscalEntrada" && e.Associations == null && e.OriginalAssociations == null).ToList();

			foreach (var entry in LnfNotaFiscalEntradaEntitiesAdjustHierarchyForSaving)
            {
                // Root entries are handled before any child region below, so each root's method
                // sees child entries with their original operations still in place.
                if (((LnfNotaFiscalEntrada)entry.Entity).AdjustHierarchyForSaving(entry, changeSet))
                {
                    if (!doSubmit)
                        doSubmit = true;
                }
            }

            #endregion

            #region LnfNotaFiscalItemEntrada

            // Each child region uses the same filter: the exact type, an operation other than
            // None, and both Associations and OriginalAssociations null. Entries already at None
            // are not selected, so they never set doSubmit.
            var LnfNotaFiscalItemEntradaEntitiesRemoveIndependentOpsCheck = changeSet.ChangeSetEntries.Where(e => e.Entity is LnfNotaFiscalItemEntrada && (e.Entity).GetType().Name == "LnfNotaFiscalItemEntrada" && e.Operation != DomainOperation.None && e.Associations == null && e.OriginalAssociations == null).ToList();

			foreach(var entry in LnfNotaFiscalItemEntradaEntitiesRemoveIndependentOpsCheck)
            {
                // The entry stays in ChangeSetEntries for now and is only dropped by the rebuild
                // at the end of the method.
                entry.Operation = DomainOperation.None;
                if (!doSubmit)
                    doSubmit = true;
            }

            #endregion

            #region LnfNotaFiscalItemRelacionada

            // Same rule for LnfNotaFiscalItemRelacionada; an entry that carries association data
            // in either direction keeps its operation.
            var LnfNotaFiscalItemRelacionadaEntitiesRemoveIndependentOpsCheck = changeSet.ChangeSetEntries.Where(e => e.Entity is LnfNotaFiscalItemRelacionada && (e.Entity).GetType().Name == "LnfNotaFiscalItemRelacionada" && e.Operation != DomainOperation.None && e.Associations == null && e.OriginalAssociations == null).ToList();

			foreach(var entry in LnfNotaFiscalItemRelacionadaEntitiesRemoveIndependentOpsCheck)
            {
                entry.Operation = DomainOperation.None;
                if (!doSubmit)
                    doSubmit = true;
            }

            #endregion

            #region LnfNotaFiscalRelacionada

            var LnfNotaFiscalRelacionadaEntitiesRemoveIndependentOpsCheck = changeSet.ChangeSetEntries.Where(e => e.Entity is LnfNotaFiscalRelacionada && (e.Entity).GetType().Name == "LnfNotaFiscalRelacionada" && e.Operation != DomainOperation.None && e.Associations == null && e.OriginalAssociations == null).ToList();

			foreach(var entry in LnfNotaFiscalRelacionadaEntitiesRemoveIndependentOpsCheck)
            {
                entry.Operation = DomainOperation.None;
                if (!doSubmit)
                    doSubmit = true;
            }

            #endregion

            #region LnfNotaFiscalRelacionadaItens

            var LnfNotaFiscalRelacionadaItensEntitiesRemoveIndependentOpsCheck = changeSet.ChangeSetEntries.Where(e => e.Entity is LnfNotaFiscalRelacionadaItens && (e.Entity).GetType().Name == "LnfNotaFiscalRelacionadaItens" && e.Operation != DomainOperation.None && e.Associations == null && e.OriginalAssociations == null).ToList();

			foreach(var entry in LnfNotaFiscalRelacionadaItensEntitiesRemoveIndependentOpsCheck)
            {
                entry.Operation = DomainOperation.None;
                if (!doSubmit)
                    doSubmit = true;
            }

            #endregion

            #region LnfNotaFiscalItemEntradaImposto

            var LnfNotaFiscalItemEntradaImpostoEntitiesRemoveIndependentOpsCheck = changeSet.ChangeSetEntries.Where(e => e.Entity is LnfNotaFiscalItemEntradaImposto && (e.Entity).GetType().Name == "LnfNotaFiscalItemEntradaImposto" && e.Operation != DomainOperation.None && e.Associations == null && e.OriginalAssociations == null).ToList();

			foreach(var entry in LnfNotaFiscalItemEntradaImpostoEntitiesRemoveIndependentOpsCheck)
            {
                entry.Operation = DomainOperation.None;
                if (!doSubmit)
                    doSubmit = true;
            }

            #endregion

            #region LnfNotaFiscalItemEntradaImpostoOrig

            var LnfNotaFiscalItemEntradaImpostoOrigEntitiesRemoveIndependentOpsCheck = changeSet.ChangeSetEntries.Where(e => e.Entity is LnfNotaFiscalItemEntradaImpostoOrig && (e.Entity).GetType().Name == "LnfNotaFiscalItemEntradaImpostoOrig" && e.Operation != DomainOperation.None && e.Associations == null && e.OriginalAssociations == null).ToList();

			foreach(var entry in LnfNotaFiscalItemEntradaImpostoOrigEntitiesRemoveIndependentOpsCheck)
            {
                entry.Operation = DomainOperation.None;
                if (!doSubmit)
                    doSubmit = true;
            }

            #endregion

            #region LnfNotaFiscalCupomReferenciado

            // Same rule for LnfNotaFiscalCupomReferenciado entries.
            var LnfNotaFiscalCupomReferenciadoEntitiesRemoveIndependentOpsCheck = changeSet.ChangeSetEntries.Where(e => e.Entity is LnfNotaFiscalCupomReferenciado && (e.Entity).GetType().Name == "LnfNotaFiscalCupomReferenciado" && e.Operation != DomainOperation.None && e.Associations == null && e.OriginalAssociations == null).ToList();

			foreach(var entry in LnfNotaFiscalCupomReferenciadoEntitiesRemoveIndependentOpsCheck)
            {
                entry.Operation = DomainOperation.None;
                if (!doSubmit)
                    doSubmit = true;
            }

            #endregion

            #region LnfNotaFiscalItemEntradaImpostoPorItem

            var LnfNotaFiscalItemEntradaImpostoPorItemEntitiesRemoveIndependentOpsCheck = changeSet.ChangeSetEntries.Where(e => e.Entity is LnfNotaFiscalItemEntradaImpostoPorItem && (e.Entity).GetType().Name == "LnfNotaFiscalItemEntradaImpostoPorItem" && e.Operation != DomainOperation.None && e.Associations == null && e.OriginalAssociations == null).ToList();

			foreach(var entry in LnfNotaFiscalItemEntradaImpostoPorItemEntitiesRemoveIndependentOpsCheck)
            {
                entry.Operation = DomainOperation.None;
                if (!doSubmit)
                    doSubmit = true;
            }

            #endregion

            #region LnfNotaFiscalItemEntradaImpostoAgrupado

            var LnfNotaFiscalItemEntradaImpostoAgrupadoEntitiesRemoveIndependentOpsCheck = changeSet.ChangeSetEntries.Where(e => e.Entity is LnfNotaFiscalItemEntradaImpostoAgrupado && (e.Entity).GetType().Name == "LnfNotaFiscalItemEntradaImpostoAgrupado" && e.Operation != DomainOperation.None && e.Associations == null && e.OriginalAssociations == null).ToList();

			foreach(var entry in LnfNotaFiscalItemEntradaImpostoAgrupadoEntitiesRemoveIndependentOpsCheck)
            {
                entry.Operation = DomainOperation.None;
                if (!doSubmit)
                    doSubmit = true;
            }

            #endregion

            #region LnfNotaFiscalEntradaParcela

            var LnfNotaFiscalEntradaParcelaEntitiesRemoveIndependentOpsCheck = changeSet.ChangeSetEntries.Where(e => e.Entity is LnfNotaFiscalEntradaParcela && (e.Entity).GetType().Name == "LnfNotaFiscalEntradaParcela" && e.Operation != DomainOperation.None && e.Associations == null && e.OriginalAssociations == null).ToList();

			foreach(var entry in LnfNotaFiscalEntradaParcelaEntitiesRemoveIndependentOpsCheck)
            {
                entry.Operation = DomainOperation.None;
                if (!doSubmit)
                    doSubmit = true;
            }

            #endregion

            #region LnfNotaFiscalItemEntradaRomaneio

            var LnfNotaFiscalItemEntradaRomaneioEntitiesRemoveIndependentOpsCheck = changeSet.ChangeSetEntries.Where(e => e.Entity is LnfNotaFiscalItemEntradaRomaneio && (e.Entity).GetType().Name == "LnfNotaFiscalItemEntradaRomaneio" && e.Operation != DomainOperation.None && e.Associations == null && e.OriginalAssociations == null).ToList();

			foreach(var entry in LnfNotaFiscalItemEntradaRomaneioEntitiesRemoveIndependentOpsCheck)
            {
                entry.Operation = DomainOperation.None;
                if (!doSubmit)
                    doSubmit = true;
            }

            #endregion

            #region LnfNotaFiscalItemEntradaVeiculo

            var LnfNotaFiscalItemEntradaVeiculoEntitiesRemoveIndependentOpsCheck = changeSet.ChangeSetEntries.Where(e => e.Entity is LnfNotaFiscalItemEntradaVeiculo && (e.Entity).GetType().Name == "LnfNotaFiscalItemEntradaVeiculo" && e.Operation != DomainOperation.None && e.Associations == null && e.OriginalAssociations == null).ToList();

			foreach(var entry in LnfNotaFiscalItemEntradaVeiculoEntitiesRemoveIndependentOpsCheck)
            {
                entry.Operation = DomainOperation.None;
                if (!doSubmit)
                    doSubmit = true;
            }

            #endregion

            #region LnfNotaFiscalRateio

            var LnfNotaFiscalRateioEntitiesRemoveIndependentOpsCheck = changeSet.ChangeSetEntries.Where(e => e.Entity is LnfNotaFiscalRateio && (e.Entity).GetType().Name == "LnfNotaFiscalRateio" && e.Operation != DomainOperation.None && e.Associations == null && e.OriginalAssociations == null).ToList();

			foreach(var entry in LnfNotaFiscalRateioEntitiesRemoveIndependentOpsCheck)
            {
                entry.Operation = DomainOperation.None;
                if (!doSubmit)
                    doSubmit = true;
            }

            #endregion

            #region LnfNotaFiscalItemRateio

            var LnfNotaFiscalItemRateioEntitiesRemoveIndependentOpsCheck = changeSet.ChangeSetEntries.Where(e => e.Entity is LnfNotaFiscalItemRateio && (e.Entity).GetType().Name == "LnfNotaFiscalItemRateio" && e.Operation != DomainOperation.None && e.Associations == null && e.OriginalAssociations == null).ToList();

			foreach(var entry in LnfNotaFiscalItemRateioEntitiesRemoveIndependentOpsCheck)
            {
                entry.Operation = DomainOperation.None;
                if (!doSubmit)
                    doSubmit = true;
            }

            #endregion

            #region LnfNotaFiscalPagamento

            // Same rule for LnfNotaFiscalPagamento entries.
            var LnfNotaFiscalPagamentoEntitiesRemoveIndependentOpsCheck = changeSet.ChangeSetEntries.Where(e => e.Entity is LnfNotaFiscalPagamento && (e.Entity).GetType().Name == "LnfNotaFiscalPagamento" && e.Operation != DomainOperation.None && e.Associations == null && e.OriginalAssociations == null).ToList();

			foreach(var entry in LnfNotaFiscalPagamentoEntitiesRemoveIndependentOpsCheck)
            {
                entry.Operation = DomainOperation.None;
                if (!doSubmit)
                    doSubmit = true;
            }

            #endregion

            #region LnfNotaFiscalItemObsFiscoCont

            var LnfNotaFiscalItemObsFiscoContEntitiesRemoveIndependentOpsCheck = changeSet.ChangeSetEntries.Where(e => e.Entity is LnfNotaFiscalItemObsFiscoCont && (e.Entity).GetType().Name == "LnfNotaFiscalItemObsFiscoCont" && e.Operation != DomainOperation.None && e.Associations == null && e.OriginalAssociations == null).ToList();

			foreach(var entry in LnfNotaFiscalItemObsFiscoContEntitiesRemoveIndependentOpsCheck)
            {
                entry.Operation = DomainOperation.None;
                if (!doSubmit)
                    doSubmit = true;
            }

            #endregion

            #region LnfNotaFiscalObsFiscoCont

            // Last child type handled; any entry of a type not named in these regions keeps its
            // operation.
            var LnfNotaFiscalObsFiscoContEntitiesRemoveIndependentOpsCheck = changeSet.ChangeSetEntries.Where(e => e.Entity is LnfNotaFiscalObsFiscoCont && (e.Entity).GetType().Name == "LnfNotaFiscalObsFiscoCont" && e.Operation != DomainOperation.None && e.Associations == null && e.OriginalAssociations == null).ToList();

			foreach(var entry in LnfNotaFiscalObsFiscoContEntitiesRemoveIndependentOpsCheck)
            {
                entry.Operation = DomainOperation.None;
                if (!doSubmit)
                    doSubmit = true;
            }

            #endregion

            // The rebuild drops every entry at None, including ones that were already None on
            // arrival. Example: one root Update plus three LnfNotaFiscalItemEntrada Inserts
            // without associations leaves a new set holding only the root entry.
            if (doSubmit)
                changeSet = new ChangeSet(changeSet.ChangeSetEntries.Where(e => e.Operation != DomainOperation.None));

            // With doSubmit false, this is the unchanged instance Submit received.
            return changeSet;
        }

        #endregion IDSC

        /// <summary>
		/// Submete todas as mudanças para a camada de dados.
		/// </summary>
		public override bool Submit(ChangeSet changeSet)
        {
            // Holds the result of base.Submit; it is returned only after the post-save hooks have
            // run.
            var saveChanges = false;

            try
            {
                // currentChangeSet is set to the trimmed set, so the field and the local refer to
                // the same object from here on.
                currentChangeSet = changeSet = AdjustHierarchyForSaving(changeSet);

                // A false from validation returns before any key snapshot, transaction or save.
                if (!OnValidatingChanges(changeSet))
                    return false;

                var keys = new Dictionary<object, object>();

                // The snapshot must be taken before base.Submit, because the mapping after the
                // save compares each entity's pre-save key with its post-save key.
                if (this._controlKeyMapping)
                {
                    foreach (var entry in changeSet.ChangeSetEntries)
                    {
                        var keyProps = entry.Entity.GetType().GetKeyProperties();
                        if (keyProps.Count == 0)
                            keyProps.Add("EntityUniqueKey");

                        // Key property values are joined with ":::", and EntityUniqueKey is used
                        // when a type has no key properties. Example: Id=-1 and Empresa=5 give
                        // "-1:::5". An empty result is left out of keys, so that entity gets no
                        // mapping later.
                        var key = string.Join(":::", keyProps.Select(p => entry.Entity.GetPropertyValue(p)));

                        if (!key.IsNullOrEmpty())
                            keys.Add(entry.Entity, key);
                    }
                }

                this.OnSavingChanges(changeSet);
                // The base pipeline calls PersistChangeSet, which is where transactionScope is
                // created.
                saveChanges = base.Submit(changeSet);

                if (!changeSet.HasError)
                {
                    foreach (var entry in changeSet.ChangeSetEntries)
                    {
                        // RefreshKeys runs before the key is read again below, so the post-save
                        // key is taken after the refresh.
                        if (entry.Entity is Entity && changeSet.GetChangeOperation(entry.Entity) == ChangeOperation.Insert)
                            ((Entity)entry.Entity).RefreshKeys();

                        if (this._controlKeyMapping && keys.ContainsKey(entry.Entity))
                        {
                            var type = entry.Entity.GetType();
                            var keyProps = type.GetKeyProperties();
                            if (keyProps.Count == 0)
                                keyProps.Add("EntityUniqueKey");

                            var key = string.Join(":::", keyProps.Select(p => entry.Entity.GetPropertyValue(p)));

                            if (!key.IsNullOrEmpty())
                            {
                                // For an Insert, TempValue is the pre-save key and RealValue the
                                // post-save key. For a Delete, RealValue is null and TempValue is
                                // the current key. For other operations, both hold the current
                                // key. Example: an insert keyed "-1" and saved as "42" gives
                                // TempValue "-1" and RealValue "42".
                                this._keyMappings.Add(new DataKeyMapping()
                                {
                                    EntityTypeName = type.FullName,
                                    RealValue = changeSet.GetChangeOperation(entry.Entity) == ChangeOperation.Delete ? null : key,
                                    TempValue = changeSet.GetChangeOperation(entry.Entity) == ChangeOperation.Insert ? (string)keys[entry.Entity] : key
                                });
                            }
                        }
                    }

                    // This hook runs while the transaction is still open and before it is
                    // completed.
                    this.OnTransactedChanges(changeSet);

                    // Complete is reached only when the change set has no errors. With the SQLite
                    // provider the scope is null, so nothing is completed.
                    if (!transactionScope.IsNull())
                        transactionScope.Complete();
                }
            }
            catch (Exception ex)
            {
                // The new DomainException carries the caught exception's message and that
                // exception's InnerException.
                throw new DomainException(ex.Message, ex.InnerException);
            }
            finally
            {
                // Disposing a scope that was never completed rolls back its transaction, so an
                // error or exception leaves the save uncommitted. Setting the field to null makes
                // the next Submit start without a scope until PersistChangeSet creates one.
                if (!transactionScope.IsNull())
                {
                    transactionScope.Dispose();
                    transactionScope = null;
                }
            }

            // Both calls run after the transaction has been disposed, so they run outside it. They
            // also run when changeSet.HasError is true and are skipped only when an exception
            // escapes.
            this.OnSavedChanges(changeSet);
            this.SaveMedia(changeSet);

            return saveChanges;
        }

        /// <summary>
        /// The DomainService pipeline calls this from base.Submit. The scope it stores is completed
        /// and disposed later by Submit, not here.
        /// </summary>
        protected override bool PersistChangeSet()
        {
            // The SQLite provider gets no scope. Any other provider gets a Required scope at
            // ReadCommitted, which joins an existing ambient transaction if there is one.
            transactionScope = GetEDM().ProviderName == "SQLite" ?
                null :
               new TransactionScope(TransactionScopeOption.Required, new TransactionOptions() { IsolationLevel = IsolationLevel.ReadCommitted });

            // Opening the scope first puts this hook's work in the same transaction as
            // InvokeSaveChanges.
            this.OnTransactingChanges(base.ChangeSet);
            // The result goes back to base.Submit; committing waits until Submit has checked
            // HasError.
            bool result = InvokeSaveChanges();

            return result;
        }

        [Ignore()]
        public IQueryable<LookUpLcfOperacaoFinalidade> GetAllLookUpLcfOperacaoFinalidade()
        {
            // Passes empty strings for every argument, so no property name and no serialized
            // search are given.
            return this.GetLookUpLcfOperacaoFinalidade(String.Empty, String.Empty, String.Empty);
        }

        [Ignore()]
        public IQueryable<LookUpLcfOperacaoFinalidade> GetLookUpLcfOperacaoFinalidadeByEntitySearch(string propertyName, string serializedEntitySearch)
        {
            // Forwards propertyName and serializedEntitySearch and leaves the middle argument
            // empty.
            return this.GetLookUpLcfOperacaoFinalidade(propertyName, String.Empty, serializedEntitySearch);
        }

        [Ignore()]
        public IQueryable<LookUpMvdDocumentoTipo> GetAllLookUpMvdDocumentoTipo()
        {
            // Same forwarding as the other GetAll method, for LookUpMvdDocumentoTipo.
            return this.GetLookUpMvdDocumentoTipo(String.Empty, String.Empty, String.Empty);
        }

        [Ignore()]
        public IQueryable<LookUpMvdDocumentoTipo> GetLookUpMvdDocumentoTipoByEntitySearch(string propertyName, string serializedEntitySearch)
        {
            // Same forwarding as the other ByEntitySearch method, for LookUpMvdDocumentoTipo.
            return this.GetLookUpMvdDocumentoTipo(propertyName, String.Empty, serializedEntitySearch);
        }
    }
}
