/*
 * Drives the save path of a WCF RIA Services domain service. Submit first trims the incoming
 * change set with AdjustHierarchyForSaving, validates it, can record each entity's key text, and
 * hands the set to the base Submit, which reaches PersistChangeSet. PersistChangeSet opens a
 * ReadCommitted TransactionScope (except on SQLite) and keeps it in the transactionScope field.
 * Submit completes that scope only when the save had no errors, after refreshing inserted keys,
 * recording key mappings and running the per-type extension hooks in OnTransactedChanges, and then
 * disposes it. Saved-change handlers and media saving run after the scope is closed, and two
 * lookup queries forward to one shared query.
 */
namespace Beltaro.Operacional.Compra.BV.PedidoCompra
{
    using System;
	using System.Collections.Generic;
	using System.Linq;
	using System.ServiceModel.DomainServices;
	using System.ServiceModel.DomainServices.Hosting;
	using System.ServiceModel.DomainServices.Server;
	using System.Transactions;
	using Beltaro.Tools;
	using System.ComponentModel.Composition;
	using Beltaro.Data;
	
    
    [EnableClientAccess()]
    [DomainIdentifier("ProcessorOverviewPedidoCompraDomainService", CodeProcessor = typeof(MethodPatchingCodeProcessor))]
    public partial class PedidoCompraDomainService : DomainService, IDataServiceContext
    {
		
		/// <summary>
		/// Submit calls this only after a save without errors and before the transaction scope is
		/// completed, so every hook runs inside that open transaction. An exception from a hook
		/// leaves the scope uncompleted, and Submit's dispose then rolls the save back. Types are
		/// visited in the fixed order below, and each per-entry hook gets the entity plus the
		/// operation the change set reports for it. A null extension or a cleared Has...User flag
		/// skips that type entirely.
		/// </summary>
		void OnTransactedChanges(System.ServiceModel.DomainServices.Server.ChangeSet changeSet)
		{
			// Processa GalralioPedido as alterações que foram
			if (!this.DomainServiceExtension.IsNull() && this.DomainServiceExtension.HasOnTransactedChangesGalralioPedidoUser)
			{
				// Entries are matched with is, so subclasses of the type also reach the hook,
				// unlike the exact-name filters in AdjustHierarchyForSaving.
				foreach (ChangeSetEntry changeSetEntry in changeSet.ChangeSetEntries.Where(e => e.Entity is GalralioPedido))
				{
					this.DomainServiceExtension.OnTransactedChangesGalralioPedidoUser(this, (GalralioPedido)changeSetEntry.Entity, changeSet.GetChangeOperation(changeSetEntry.Entity));
				}
				
			}
			
			// Processa GalralioPedidoItem as alterações que foram
			if (!this.DomainServiceExtension.IsNull() && this.DomainServiceExtension.HasOnTransactedChangesGalralioPedidoItemUser)
			{
				foreach (ChangeSetEntry changeSetEntry in changeSet.ChangeSetEntries.Where(e => e.Entity is GalralioPedidoItem))
				{
					this.DomainServiceExtension.OnTransactedChangesGalralioPedidoItemUser(this, (GalralioPedidoItem)changeSetEntry.Entity, changeSet.GetChangeOperation(changeSetEntry.Entity));
				}
				
			}
			
			// Processa LogPedidoItem as alterações que foram
			if (!this.DomainServiceExtension.IsNull() && this.DomainServiceExtension.HasOnTransactedChangesLogPedidoItemUser)
			{
				foreach (ChangeSetEntry changeSetEntry in changeSet.ChangeSetEntries.Where(e => e.Entity is LogPedidoItem))
				{
					this.DomainServiceExtension.OnTransactedChangesLogPedidoItemUser(this, (LogPedidoItem)changeSetEntry.Entity, changeSet.GetChangeOperation(changeSetEntry.Entity));
				}
				
			}
			
			// Processa LogPedidoItemMovimentacao as alterações que foram
			if (!this.DomainServiceExtension.IsNull() && this.DomainServiceExtension.HasOnTransactedChangesLogPedidoItemMovimentacaoUser)
			{
				foreach (ChangeSetEntry changeSetEntry in changeSet.ChangeSetEntries.Where(e => e.Entity is LogPedidoItemMovimentacao))
				{
					this.DomainServiceExtension.OnTransactedChangesLogPedidoItemMovimentacaoUser(this, (LogPedidoItemMovimentacao)changeSetEntry.Entity, changeSet.GetChangeOperation(changeSetEntry.Entity));
				}
				
			}
			
			// Processa DigitacaoRapidaSKU as alterações que foram
			if (!this.DomainServiceExtension.IsNull() && this.DomainServiceExtension.HasOnTransactedChangesDigitacaoRapidaSKUUser)
			{
				foreach (ChangeSetEntry changeSetEntry in changeSet.ChangeSetEntries.Where(e => e.Entity is DigitacaoRapidaSKU))
				{
					this.DomainServiceExtension.OnTransactedChangesDigitacaoRapidaSKUUser(this, (DigitacaoRapidaSKU)changeSetEntry.Entity, changeSet.GetChangeOperation(changeSetEntry.Entity));
				}
				
			}
			
			// Processa CriticasSKU as alterações que foram
			if (!this.DomainServiceExtension.IsNull() && this.DomainServiceExtension.HasOnTransactedChangesCriticasSKUUser)
			{
				foreach (ChangeSetEntry changeSetEntry in changeSet.ChangeSetEntries.Where(e => e.Entity is CriticasSKU))
				{
					this.DomainServiceExtension.OnTransactedChangesCriticasSKUUser(this, (CriticasSKU)changeSetEntry.Entity, changeSet.GetChangeOperation(changeSetEntry.Entity));
				}
				
			}
			
			// Processa LogPedido as alterações que foram
			if (!this.DomainServiceExtension.IsNull() && this.DomainServiceExtension.HasOnTransactedChangesLogPedidoUser)
			{
				foreach (ChangeSetEntry changeSetEntry in changeSet.ChangeSetEntries.Where(e => e.Entity is LogPedido))
				{
					this.DomainServiceExtension.OnTransactedChangesLogPedidoUser(this, (LogPedido)changeSetEntry.Entity, changeSet.GetChangeOperation(changeSetEntry.Entity));
				}
				
			}
			
			// Processa LogPedidoMovimentacao as alterações que foram
			if (!this.DomainServiceExtension.IsNull() && this.DomainServiceExtension.HasOnTransactedChangesLogPedidoMovimentacaoUser)
			{
				foreach (ChangeSetEntry changeSetEntry in changeSet.ChangeSetEntries.Where(e => e.Entity is LogPedidoMovimentacao))
				{
					this.DomainServiceExtension.OnTransactedChangesLogPedidoMovimentacaoUser(this, (LogPedidoMovimentacao)changeSetEntry.Entity, changeSet.GetChangeOperation(changeSetEntry.Entity));
				}
				
			}
			
			// Processa SimulacaoCondicaoPagamento as alterações que foram
			if (!this.DomainServiceExtension.IsNull() && this.DomainServiceExtension.HasOnTransactedChangesSimulacaoCondicaoPagamentoUser)
			{
				foreach (ChangeSetEntry changeSetEntry in changeSet.ChangeSetEntries.Where(e => e.Entity is SimulacaoCondicaoPagamento))
				{
					this.DomainServiceExtension.OnTransactedChangesSimulacaoCondicaoPagamentoUser(this, (SimulacaoCondicaoPagamento)changeSetEntry.Entity, changeSet.GetChangeOperation(changeSetEntry.Entity));
				}
				
			}
			
			// Processa SimulacaoCondicaoPamentoParcelas as alterações que foram
			if (!this.DomainServiceExtension.IsNull() && this.DomainServiceExtension.HasOnTransactedChangesSimulacaoCondicaoPamentoParcelasUser)
			{
				foreach (ChangeSetEntry changeSetEntry in changeSet.ChangeSetEntries.Where(e => e.Entity is SimulacaoCondicaoPamentoParcelas))
				{
					this.DomainServiceExtension.OnTransactedChangesSimulacaoCondicaoPamentoParcelasUser(this, (SimulacaoCondicaoPamentoParcelas)changeSetEntry.Entity, changeSet.GetChangeOperation(changeSetEntry.Entity));
				}
				
			}
			
			// Processa MapaPedidoCompra as alterações que foram
			if (!this.DomainServiceExtension.IsNull() && this.DomainServiceExtension.HasOnTransactedChangesMapaPedidoCompraUser)
			{
				foreach (ChangeSetEntry changeSetEntry in changeSet.ChangeSetEntries.Where(e => e.Entity is MapaPedidoCompra))
				{
					this.DomainServiceExtension.OnTransactedChangesMapaPedidoCompraUser(this, (MapaPedidoCompra)changeSetEntry.Entity, changeSet.GetChangeOperation(changeSetEntry.Entity));
				}
				
			}
			
			// Processa GalralioPedido as alterações que foram
			if (!this.DomainServiceExtension.IsNull() && this.DomainServiceExtension.HasOnTransactedContextChangesGalralioPedidoUser)
			{
				// Unlike the hooks above, this one receives every GalralioPedido entry at once, even
				// when there are none; the array is then empty.
				this.DomainServiceExtension.OnTransactedContextChangesGalralioPedidoUser(this, changeSet.ChangeSetEntries.Where(e => e.Entity is GalralioPedido).ToArray());
			}
		}
		
		/// <summary>
		/// Returns either the same change set or a new one without the entries marked None.
		/// Example: an update of one GalralioPedido, two GalralioPedidoItem inserts and one
		/// LogPedido insert, none carrying association data, come back as a set holding only the
		/// GalralioPedido entry. Entries of types not listed here are kept as they are.
		/// </summary>
		private ChangeSet AdjustHierarchyForSaving(ChangeSet changeSet)
		{
			// Set when a GalralioPedido's own adjustment reports a change or when any child entry
			// is cleared; only then is a new ChangeSet built.
			bool bNeedChangeSetChangeEntryCreation = false;
			// Only entries whose runtime type is exactly GalralioPedido and that arrived without
			// association data are handed to the order; a subclass or an entry carrying
			// associations is left as sent.
			List<ChangeSetEntry> lGalralioPedidos = changeSet.ChangeSetEntries.Where(e => e.Entity is GalralioPedido && e.Entity.GetType().Name == "GalralioPedido" && e.Associations == null && e.OriginalAssociations == null).ToList();
			// Runs before the child loops, so each GalralioPedido sees the child entries still
			// carrying their original operations. A true result from any one of them is enough to
			// force the rebuild.
			foreach(ChangeSetEntry slGalralioPedidosCS in lGalralioPedidos)
			 if (((GalralioPedido)slGalralioPedidosCS.Entity).AdjustHierarchyForSaving(slGalralioPedidosCS, changeSet))
			  if (bNeedChangeSetChangeEntryCreation == false)
			   bNeedChangeSetChangeEntryCreation = true;
			
			
			// Unlike the GalralioPedido filter, the child filters skip entries already at None, so
			// such entries do not trigger a rebuild on their own.
			List<ChangeSetEntry> lGalralioPedidoItems = changeSet.ChangeSetEntries.Where(e => e.Entity is GalralioPedidoItem && e.Entity.GetType().Name == "GalralioPedidoItem" && e.Operation != DomainOperation.None && e.Associations == null && e.OriginalAssociations == null).ToList();
			foreach(ChangeSetEntry llGalralioPedidoItemsCS in lGalralioPedidoItems)
			{
			 // Clearing the operation drops the entry from the rebuilt set at the end. The entity
			 // itself is not deleted; it is just not submitted as a change of its own.
			 llGalralioPedidoItemsCS.Operation = DomainOperation.None;
			 if (bNeedChangeSetChangeEntryCreation == false)
			  bNeedChangeSetChangeEntryCreation = true;
			}
			
			List<ChangeSetEntry> lDigitacaoRapidaSKUs = changeSet.ChangeSetEntries.Where(e => e.Entity is DigitacaoRapidaSKU && e.Entity.GetType().Name == "DigitacaoRapidaSKU" && e.Operation != DomainOperation.None && e.Associations == null && e.OriginalAssociations == null).ToList();
			foreach(ChangeSetEntry lDigitacaoRapidaSKUsCS in lDigitacaoRapidaSKUs)
			{
			 lDigitacaoRapidaSKUsCS.Operation = DomainOperation.None;
			 if (bNeedChangeSetChangeEntryCreation == false)
			  bNeedChangeSetChangeEntryCreation = true;
			}
			
			List<ChangeSetEntry> lCriticasSKUs = changeSet.ChangeSetEntries.Where(e => e.Entity is CriticasSKU && e.Entity.GetType().Name == "CriticasSKU" && e.Operation != DomainOperation.None && e.Associations == null && e.OriginalAssociations == null).ToList();
			foreach(ChangeSetEntry lCriticasSKUsCS in lCriticasSKUs)
			{
			 lCriticasSKUsCS.Operation = DomainOperation.None;
			 if (bNeedChangeSetChangeEntryCreation == false)
			  bNeedChangeSetChangeEntryCreation = true;
			}
			
			List<ChangeSetEntry> lLogPedidos = changeSet.ChangeSetEntries.Where(e => e.Entity is LogPedido && e.Entity.GetType().Name == "LogPedido" && e.Operation != DomainOperation.None && e.Associations == null && e.OriginalAssociations == null).ToList();
			foreach(ChangeSetEntry lLogPedidosCS in lLogPedidos)
			{
			 lLogPedidosCS.Operation = DomainOperation.None;
			 if (bNeedChangeSetChangeEntryCreation == false)
			  bNeedChangeSetChangeEntryCreation = true;
			}
			
			List<ChangeSetEntry> lLogPedidoItems = changeSet.ChangeSetEntries.Where(e => e.Entity is LogPedidoItem && e.Entity.GetType().Name == "LogPedidoItem" && e.Operation != DomainOperation.None && e.Associations == null && e.OriginalAssociations == null).ToList();
			foreach(ChangeSetEntry llLogPedidoItemsCS in lLogPedidoItems)
			{
			 llLogPedidoItemsCS.Operation = DomainOperation.None;
			 if (bNeedChangeSetChangeEntryCreation == false)
			  bNeedChangeSetChangeEntryCreation = true;
			}
			
			List<ChangeSetEntry> lLogPedidoItemMovimentacaos = changeSet.ChangeSetEntries.Where(e => e.Entity is LogPedidoItemMovimentacao && e.Entity.GetType().Name == "LogPedidoItemMovimentacao" && e.Operation != DomainOperation.None && e.Associations == null && e.OriginalAssociations == null).ToList();
			foreach(ChangeSetEntry lLogPedidoItemMovimentacaosCS in lLogPedidoItemMovimentacaos)
			{
			 lLogPedidoItemMovimentacaosCS.Operation = DomainOperation.None;
			 if (bNeedChangeSetChangeEntryCreation == false)
			  bNeedChangeSetChangeEntryCreation = true;
			}
			
			List<ChangeSetEntry> lLogPedidoMovimentacaos = changeSet.ChangeSetEntries.Where(e => e.Entity is LogPedidoMovimentacao && e.Entity.GetType().Name == "LogPedidoMovimentacao" && e.Operation != DomainOperation.None && e.Associations == null && e.OriginalAssociations == null).ToList();
			foreach(ChangeSetEntry lLogPedidoMovimentacaosCS in lLogPedidoMovimentacaos)
			{
			 lLogPedidoMovimentacaosCS.Operation = DomainOperation.None;
			 if (bNeedChangeSetChangeEntryCreation == false)
			  bNeedChangeSetChangeEntryCreation = true;
			}
			
			List<ChangeSetEntry> lSimulacaoCondicaoPamentoParcelass = changeSet.ChangeSetEntries.Where(e => e.Entity is SimulacaoCondicaoPamentoParcelas && e.Entity.GetType().Name == "SimulacaoCondicaoPamentoParcelas" && e.Operation != DomainOperation.None && e.Associations == null && e.OriginalAssociations == null).ToList();
			foreach(ChangeSetEntry lSimulacaoCondicaoPamentoParcelassCS in lSimulacaoCondicaoPamentoParcelass)
			{
			 lSimulacaoCondicaoPamentoParcelassCS.Operation = DomainOperation.None;
			 if (bNeedChangeSetChangeEntryCreation == false)
			  bNeedChangeSetChangeEntryCreation = true;
			}
			
			List<ChangeSetEntry> lSimulacaoCondicaoPagamentos = changeSet.ChangeSetEntries.Where(e => e.Entity is SimulacaoCondicaoPagamento && e.Entity.GetType().Name == "SimulacaoCondicaoPagamento" && e.Operation != DomainOperation.None && e.Associations == null && e.OriginalAssociations == null).ToList();
			foreach(ChangeSetEntry lSimulacaoCondicaoPagamentosCS in lSimulacaoCondicaoPagamentos)
			{
			 lSimulacaoCondicaoPagamentosCS.Operation = DomainOperation.None;
			 if (bNeedChangeSetChangeEntryCreation == false)
			  bNeedChangeSetChangeEntryCreation = true;
			}
			
			List<ChangeSetEntry> lMapaPedidoCompras = changeSet.ChangeSetEntries.Where(e => e.Entity is MapaPedidoCompra && e.Entity.GetType().Name == "MapaPedidoCompra" && e.Operation != DomainOperation.None && e.Associations == null && e.OriginalAssociations == null).ToList();
			foreach(ChangeSetEntry lMapaPedidoComprasCS in lMapaPedidoCompras)
			{
			 lMapaPedidoComprasCS.Operation = DomainOperation.None;
			 if (bNeedChangeSetChangeEntryCreation == false)
			  bNeedChangeSetChangeEntryCreation = true;
			}
			
			// The rebuild filters every entry, so any entry at None is removed too, including one
			// that arrived that way.
			if (bNeedChangeSetChangeEntryCreation)
			 changeSet = new ChangeSet(changeSet.ChangeSetEntries.Where(e => e.Operation != DomainOperation.None));
			
			return changeSet;
		}
		
		/// <summary>
		/// The adjusted set is stored in currentChangeSet and also replaces the parameter, so
		/// validation, key capture, saving and the hooks all work on the trimmed set.
		/// </summary>
		public override Boolean Submit(ChangeSet changeSet)
		{
			Boolean ret = false;
			try
			{
				
				this.currentChangeSet = changeSet = this.AdjustHierarchyForSaving(changeSet);
				
				// Returning here still runs the finally block but skips OnSavedChanges and
				// SaveMedia.
				if (!this.OnValidatingChanges(changeSet))
				  return false;

				// Maps each entity to its key text before saving; for inserts this is the key the
				// client sent, which differs from the one read back after the save. Add throws on
				// a repeated entity, and the catch below rethrows that as a DomainException.
				Dictionary<object, string> entities = new Dictionary<object, string>();
				if (this._controlKeyMapping)
				{
					foreach (ChangeSetEntry entry in changeSet.ChangeSetEntries)
					{
						// Obtem as propriedades chave do tipo da entidade
						var keys = entry.Entity.GetType().GetKeyProperties();
						// Caso não tenha, usa a chave única da entidade
						if (keys.Count == 0)
							keys.Add("EntityUniqueKey");

						// Key values are joined with ":::"; two key properties holding 0 and 5
						// give "0:::5". A single null key value gives an empty string, and such an
						// entity is not recorded.
						string entityKey = string.Join(":::", keys.Select(p => entry.Entity.GetPropertyValue(p)));

						if (!entityKey.IsNullOrEmpty())
							entities.Add(entry.Entity, entityKey);
					}
				}
				
				
				OnSavingChanges(changeSet);
				// base.Submit runs the RIA Services authorization, validation and execution steps
				// and, through PersistChangeSet, opens the transaction scope. Its result is
				// returned as is, even when false.
				ret = base.Submit(changeSet);

				// Se não encontrou erros, faz as alterações de commit
				if (!changeSet.HasError)
				{
					foreach (ChangeSetEntry entry in changeSet.ChangeSetEntries)
					{
						// Caso seja um insert, atualiza a chave da entidade
						if (entry.Entity is Beltaro.Data.Entity && changeSet.GetChangeOperation(entry.Entity) == ChangeOperation.Insert)
							(entry.Entity as Beltaro.Data.Entity).RefreshKeys();
						
						// Only entities recorded before the save are mapped, so one whose key text
						// was empty then is skipped even if it has a key now.
						if (this._controlKeyMapping && entities.ContainsKey(entry.Entity))
						{
						  Type entityType = entry.Entity.GetType();
						  
						  // Obtem as propriedades chave do tipo da entidade
						  var keys = entityType.GetKeyProperties();
						  // Caso não tenha, usa a chave única da entidade
						  if (keys.Count == 0)
							keys.Add("EntityUniqueKey");

						  string entityKey = string.Join(":::", keys.Select(p => entry.Entity.GetPropertyValue(p)));

						  // The key is read again after RefreshKeys. An insert sent with key -1
						  // and saved as 42 gives TempValue "-1" and RealValue "42". An update of
						  // 7 gives "7" for both, and a delete of 7 gives TempValue "7" with a
						  // null RealValue.
						  if (!entityKey.IsNullOrEmpty())
							this._keyMappings.Add(new DataKeyMapping { EntityTypeName = entityType.FullName, RealValue = changeSet.GetChangeOperation(entry.Entity) == ChangeOperation.Delete ? null : entityKey, TempValue = changeSet.GetChangeOperation(entry.Entity) == ChangeOperation.Insert ? entities[entry.Entity] : entityKey });
						}
					}
					this.OnTransactedChanges(changeSet);
					// Complete is reached only when HasError is false; otherwise the scope is
					// disposed uncompleted in finally, which rolls back the work done in it.
					if (!this.transactionScope.IsNull())
						this.transactionScope.Complete();
				}
										
			}
			catch(Exception ex)
			{
				// Every failure, including validation, hook and duplicate-key errors, leaves as a
				// DomainException with the caught exception's message and its inner exception. The
				// finally block still disposes the scope first.
				throw new DomainException(ex.Message, ex.InnerException);
			}
			finally
			{
				
				if (!this.transactionScope.IsNull())
				{
					// Se houver um bloco de transação aberto, finaliza o mesmo
					this.transactionScope.Dispose();
					// Clearing the field keeps a later call from seeing a disposed scope;
					// PersistChangeSet also resets it on entry.
					this.transactionScope = null;
				}
			}
			
			
			// Runs after the transaction is closed, and also when HasError was true; it is skipped
			// when validation failed or an exception was thrown.
			OnSavedChanges(changeSet);
			
			// Media is saved after the scope is disposed, so a failure here does not undo the
			// changes already saved.
			SaveMedia(changeSet);
			
			
			return ret;
		}
		
		/// <summary>
		/// Called from base.Submit. The scope created here is stored in the field and is completed
		/// or disposed by Submit, not here, so Submit's post-save steps share the same transaction.
		/// </summary>
		protected override Boolean PersistChangeSet()
		{
			this.transactionScope = null;
			// With SQLite no scope is opened, so the field stays null and Submit skips Complete
			// and Dispose.
			if (GetEDM().ProviderName != "SQLite")
			{
			
			// Required joins an ambient transaction if one already exists, otherwise it starts
			// one; it stays ambient through OnTransactingChanges and InvokeSaveChanges.
			this.transactionScope = new TransactionScope(TransactionScopeOption.Required, 
			                                             new TransactionOptions(){ IsolationLevel = IsolationLevel.ReadCommitted } );

			}
			
			// base.ChangeSet is the adjusted set passed to base.Submit, so these handlers see the
			// trimmed entries.
			this.OnTransactingChanges(base.ChangeSet);
			Boolean ret = this.InvokeSaveChanges();
				
			return ret;
		}
		
		[Ignore()]
		public IQueryable<LookUpLcfOperacaoFinalidade> GetAllLookUpLcfOperacaoFinalidade()
		{
			// Passes empty strings for all three arguments of the shared lookup query.
			return this.GetLookUpLcfOperacaoFinalidade(String.Empty, String.Empty, String.Empty);
		}
		
		[Ignore()]
		public IQueryable<LookUpLcfOperacaoFinalidade> GetLookUpLcfOperacaoFinalidadeByEntitySearch(String propertyName, String serializedEntitySearch)
		{
			// Forwards the property name and serialized search, leaving the middle argument empty.
			return this.GetLookUpLcfOperacaoFinalidade(propertyName, String.Empty, serializedEntitySearch);
		}
	}
}
