/*
 * Serves LjvLancamentoTipo records and their per-store LjvLancamentoTipoLoja children to RIA
 * clients through a DomainService backed by one BeltaroOperacional Entity Framework context per
 * instance. The read methods run an authorization check until one passes on the instance. They
 * turn a serialized EntitySearch into an Entity SQL Where string with parameters, then project
 * table rows into the entity types, and the lookup methods do the same for the finalidade, loja
 * and grupo economico pick lists. Writes enter through SaveEntities or SubmitData and reach the
 * overridden Submit. Submit trims the change set, runs entity hooks and lets base.Submit dispatch
 * to the Insert/Update/Delete methods. It persists inside a TransactionScope that PersistChangeSet
 * opens and that Submit completes and disposes.
 */
namespace Beltaro.Operacional.Loja.Apoio.BV.TipoLancamentoCaixa
{
	using System;
	using System.Collections.Generic;
	using System.Linq;
	using System.ServiceModel.DomainServices;
	using System.ServiceModel.DomainServices.Server;
	using System.ServiceModel.DomainServices.Hosting;
	using System.ComponentModel;
	using System.ComponentModel.DataAnnotations;
	using System.Data;
	using System.Data.Entity;
	using System.Data.SqlTypes;
	using System.Data.Entity.Core.Objects;
	using System.Data.Entity.Spatial;
	using System.Collections.Concurrent;
	using System.ComponentModel.Composition;
	using System.Data.Entity.Infrastructure;
	using System.Reflection;
	using System.Security.Principal;
	using System.Security.Cryptography;
	using System.Resources;
	using System.Transactions;

	using Beltaro.Operacional.BM;
	using Beltaro.Data;
	using Beltaro.LinqExtensions;
	using Beltaro.Tools;

	/// <summary>Implementacao do DomainService Overview referente ao processo Tipo Lancamento Caixa</summary>
	[EnableClientAccess()]
	[DomainIdentifier("ProcessorOverviewTipoLancamentoCaixaDomainService", CodeProcessor = typeof(Beltaro.Tools.MethodPatchingCodeProcessor))]
	public class TipoLancamentoCaixaDomainService : DomainService, IDataServiceContext
	{
		/// <summary>
		/// Guards Initialize(context) so its body runs only once per instance. SaveEntities and
		/// SubmitData call Initialize on every submission, and with this flag set those repeat
		/// calls do nothing.
		/// </summary>
		private bool _isInitialized = false;
		private bool[] _trueMetaCondition = new bool[] { true };
		private bool[] _falseMetaCondition = new bool[] { };
		/// <summary>
		/// Passed to the BeltaroOperacional constructor when DbContext builds the context. The
		/// constructors without a connection string store string.Empty. It is never used when a
		/// context was supplied, because DbContext then finds _dbContext already set.
		/// </summary>
		private string connectionString;
		/// <summary>
		/// Static, so every instance of the service shares the same helper once one has been
		/// resolved. It stays null while resolution fails, and the Current* helpers below then
		/// return 0 or an empty array.
		/// </summary>
		private static Beltaro.Tools.ISecurityHelper _securityHelper = null;

		/// <summary>
		/// Becomes true after the first authorization check that returns Allowed; from then on
		/// every query and write method on this instance skips its own check. The setter is public,
		/// so a caller that sets it to true before calling means no check runs.
		/// </summary>
		public bool IsSecure { get; set; }

		/// <summary>
		/// Request headers handed to the BeltaroOperacional constructor and to every SecurityHelper
		/// call. It is null when a constructor without headers was used.
		/// </summary>
		public Dictionary<string, string> Headers { get; set; }

		/// <summary>
		/// Resolves the ISecurityHelper implementation registered as SecurityHelper in
		/// Beltaro.Business.Tools on first access and caches it in the static field. An exception
		/// during resolution is caught and dropped, so the property can return null. Because the
		/// field then stays null, the next access tries to resolve again.
		/// </summary>
		[Ignore]
		private static Beltaro.Tools.ISecurityHelper SecurityHelper
		{
			get
			{
				if (_securityHelper.IsNull())
				{
					try
					{
						_securityHelper = Beltaro.Tools.ImplementationHelper<Beltaro.Tools.ISecurityHelper>.GetInstance("SecurityHelper", "Beltaro.Business.Tools");
					}
					catch
					{
					}
				}
				return _securityHelper;
			}
		}

		/// <summary>
		/// Computed only at the moment DbContext builds a new context, so it stays false when a
		/// context was passed to a constructor. It is also false before anything has read
		/// DbContext.
		/// </summary>
		private bool _hasGpeconControl = false;
		/// <summary>
		/// Returns the stored field without touching DbContext, so it can report false simply
		/// because the lazy context has not been created yet.
		/// </summary>
		public bool HasGpeconControl
		{
			get
			{
				return _hasGpeconControl;
			}
		}


		/// <summary>
		/// Either supplied by a constructor or created lazily by DbContext. Dispose disposes it in
		/// both cases, including a context the caller passed in.
		/// </summary>
		private Beltaro.Operacional.BM.BeltaroOperacional _dbContext = null;

		/// <summary>
		/// Creates the context on first access, then returns that same instance every time. All
		/// queries and all saves of one service instance therefore share one context and its change
		/// tracking.
		/// </summary>
		protected Beltaro.Operacional.BM.BeltaroOperacional DbContext
		{
			get
			{
				if (_dbContext.IsNull())
				{
					// Uses connectionString and Headers as they are at this first access; changing
					// Headers afterwards does not reach the existing context. The command timeout
					// set next is in seconds, so queries may run up to 180 seconds.
					_dbContext = new Beltaro.Operacional.BM.BeltaroOperacional(connectionString, Headers);
					((System.Data.Entity.Infrastructure.IObjectContextAdapter)_dbContext).ObjectContext.CommandTimeout = 180;
					// Gpecon control applies only when IdGpecon is positive and either the user is
					// not multi-Gpecon or IdGpecon differs from IdBeltaro. Example: IdGpecon 5
					// with IdBeltaro 5 for a multi-Gpecon user gives false.
					_hasGpeconControl = (!_dbContext.IsUserMultiGpecon || _dbContext.IdGpecon != _dbContext.IdBeltaro) && _dbContext.IdGpecon > 0;
				}
				return _dbContext;
			}
		}

		/// <summary>
		/// Returns the full display name (name, version, culture, public key token) of the assembly
		/// that defines BeltaroOperacional, the model these queries run against.
		/// </summary>
		public string GetModelAssemblyName()
		{
			return typeof(BeltaroOperacional).Assembly.FullName;
		}

		/// <summary>
		/// Reading this property forces the lazy context creation, just like any other use of
		/// DbContext.
		/// </summary>
		public Database Database { get { return DbContext.Database; } }

		/// <summary>
		/// Submit fills this with temporary-to-real key pairs only while key mapping is on.
		/// SaveEntities clears it at the start of each call and returns the same list object. A
		/// list a caller received earlier is therefore emptied and refilled by the next
		/// SaveEntities on this instance.
		/// </summary>
		private List<DataKeyMapping> _keyMappings = new List<DataKeyMapping>();
		/// <summary>
		/// Points to the change set as adjusted by AdjustHierarchyForSaving in the latest Submit.
		/// GetChangeSet returns it, and it is null before the first submission.
		/// </summary>
		private ChangeSet currentChangeSet = null;

		/// <summary>
		/// Set from the ctrlKeyMapping argument of SaveEntities just before Submit and reset to
		/// false after it. SubmitData never sets it, so its submissions record no key mappings.
		/// </summary>
		private bool _controlKeyMapping = false;

		/// <summary>
		/// Each shorter constructor forwards to the three-argument one. A null context means
		/// DbContext builds its own on first use.
		/// </summary>
		public TipoLancamentoCaixaDomainService()
			: this(string.Empty, null, null)
		{
		}

		public TipoLancamentoCaixaDomainService(string connectionString)
			: this(connectionString, null, null)
		{
		}

		public TipoLancamentoCaixaDomainService(Dictionary<string, string> headers)
			: this(string.Empty, null, headers)
		{
		}

		public TipoLancamentoCaixaDomainService(BeltaroOperacional dataContext, Dictionary<string, string> headers)
			: this(string.Empty, dataContext, headers)
		{
		}

		/// <summary>
		/// Only stores the arguments. No database work and no security lookup happen until
		/// DbContext or SecurityHelper is first read.
		/// </summary>
		public TipoLancamentoCaixaDomainService(string connectionString, BeltaroOperacional dataContext, Dictionary<string, string> headers)
		{
			this.connectionString = connectionString;
			this.Headers = headers;
			_dbContext = dataContext;
		}

		/// <summary>
		/// Opened by PersistChangeSet while base.Submit runs, then completed and disposed by
		/// Submit. It is null for a SQLite provider and between submissions.
		/// </summary>
		private TransactionScope transactionScope = null;

		/// <summary>
		/// Same as the two-argument overload with key mapping turned on.
		/// </summary>
		[Ignore]
		public List<DataKeyMapping> SaveEntities(List<ChangeSetEntry> changeSetEntries)
		{
			return SaveEntities(changeSetEntries, true);
		}

		/// <summary>
		/// Submits the entries as one change set and returns the key mappings Submit recorded. An
		/// empty list returns null without initializing. Every non-empty call clears the previous
		/// mappings, so the result covers only this submission.
		/// </summary>
		[Ignore]
		public List<DataKeyMapping> SaveEntities(List<ChangeSetEntry> changeSetEntries, bool ctrlKeyMapping)
		{
			if (changeSetEntries.Count == 0)
				return null;

			// Initialize runs before Submit so the authorization context and the proxy setting
			// exist when the operation methods execute.
			this.Initialize();
			_keyMappings.Clear();
			_controlKeyMapping = ctrlKeyMapping;
			Submit(new ChangeSet(changeSetEntries));
			_controlKeyMapping = false;
			return _keyMappings;
		}

		/// <summary>
		/// Counts with the query's own Count, so the provider computes the number from the filtered
		/// query instead of loading rows.
		/// </summary>
		protected override int Count<T>(System.Linq.IQueryable<T> query)
		{
			return query.Count();
		}

		/// <summary>
		/// Only the first call does the work; later calls with another context are ignored.
		/// </summary>
		public override void Initialize(DomainServiceContext context)
		{
			if (!_isInitialized)
			{
				base.Initialize(context);
				// The authorization context is created once here. The query and write methods test
				// it for null when they decide whether to run their own authorization check.
				this.AuthorizationContext = this.CreateAuthorizationContext();
				((System.Data.Entity.Infrastructure.IObjectContextAdapter)DbContext).ObjectContext.ContextOptions.ProxyCreationEnabled = false;
				_isInitialized = true;
			}
		}

		/// <summary>
		/// Returns the adjusted set from the latest Submit, not necessarily the set the caller
		/// passed in.
		/// </summary>
		[Ignore]
		public ChangeSet GetChangeSet()
		{
			return this.currentChangeSet;
		}

		/// <summary>
		/// Checks the field rather than DbContext, so a save with no context does not create one
		/// just to save nothing. A save failure is rethrown as a DomainException whose message is
		/// built from the exception with the prefix "Fail by saving data:". Every path that does
		/// not throw returns true.
		/// </summary>
		[Ignore]
		protected bool InvokeSaveChanges()
		{
			try
			{
				if (!_dbContext.IsNull())
					_dbContext.SaveChanges();
			}
			catch (Exception e)
			{
				throw new DomainException(e.GetCompleteMessage("Fail by saving data:"));
			}
			return true;
		}

		/// <summary>
		/// Disposes the context only on explicit disposal (disposing true), whether this class
		/// created it or the caller passed it in. The base class then does its own cleanup.
		/// </summary>
		protected override void Dispose(bool disposing)
		{
			if (disposing)
			{
				if (!_dbContext.IsNull())
				{
					_dbContext.Dispose();
				}
			}
			base.Dispose(disposing);
		}

		/// <summary>
		/// Returns the shared context and creates it on the first call. The lookup, metadata and
		/// filter methods use it through here.
		/// </summary>
		[Ignore]
		public BeltaroOperacional GetEDM()
		{
			return this.DbContext;
		}

		/// <summary>
		/// Stages one entity change on the shared context without saving it. SaveCustomChanges, or
		/// a later PersistChangeSet on the same instance, writes it to the database.
		/// </summary>
		[Ignore]
		public void AddCustomChanges(Beltaro.Data.Entity changedEntity, Beltaro.Data.Entity originalEntity, ChangeOperation operation)
		{
			changedEntity.ApplyChanges(DbContext, originalEntity, operation, null);
		}

		/// <summary>
		/// Returns 0 when no security helper could be resolved or when the helper returns no value.
		/// </summary>
		private int CurrentIdBeltaro(string connection)
		{
			if (SecurityHelper.IsNull()) return 0;
			return SecurityHelper.GetCurrentIdBeltaro(connection, Headers) ?? 0;
		}

		/// <summary>
		/// Returns 0 when no security helper is available or when it has no Gpecon for the current
		/// headers.
		/// </summary>
		private int CurrentIdGpEcon()
		{
			if (SecurityHelper.IsNull())
				return 0;
			return SecurityHelper.GetCurrentIdGpecon(Headers) ?? 0;
		}

		/// <summary>
		/// Returns an empty array rather than null in both fallback cases, so a caller can iterate
		/// the result without a null check.
		/// </summary>
		private int[] CurrentIdFiliais()
		{
			if (SecurityHelper.IsNull())
				return new int[0];
			return SecurityHelper.GetCurrentUserBrandInfo(Headers) ?? new int[0];
		}

		/// <summary>
		/// Builds a single ChangeSetEntry with id 0 and HasMemberChanges set, so the entry counts
		/// as changed. ChangeOperation is converted to DomainOperation by member name, and
		/// Enum.Parse throws if the name has no match. It initializes with the given context, or
		/// with the parameterless overload when none is given, and submits without key mapping.
		/// </summary>
		[Ignore]
		public void SubmitData(DomainServiceContext context, Beltaro.Data.Entity changedEntity, Beltaro.Data.Entity originalEntity, ChangeOperation operation)
		{
			ChangeSetEntry[] data = new ChangeSetEntry[] { new ChangeSetEntry(0, changedEntity, originalEntity, (DomainOperation)Enum.Parse(typeof(DomainOperation), operation.ToString())) { HasMemberChanges = true } };

			if (context.IsNull()) this.Initialize();
			else this.Initialize(context);

			Submit(new ChangeSet(data));
		}

		/// <summary>
		/// Returns at once for an empty list. Otherwise each change gets its list position as its
		/// change-set id (0, 1, 2 …), and all are submitted together, so they share one
		/// transaction.
		/// </summary>
		[Ignore]
		public void SubmitData(DomainServiceContext context, List<EntityChange> entityChanges)
		{
			if (entityChanges.Count == 0)
				return;

			List<ChangeSetEntry> data = new List<ChangeSetEntry>();
			for (int i = 0; i < entityChanges.Count; i++)
			{
				data.Add(new ChangeSetEntry(i, entityChanges[i].Entity, entityChanges[i].Original, (DomainOperation)Enum.Parse(typeof(DomainOperation), entityChanges[i].Operation.ToString())) { HasMemberChanges = true });
			}

			if (context.IsNull()) this.Initialize();
			else this.Initialize(context);

			Submit(new ChangeSet(data));
		}

		/// <summary>
		/// Writes whatever AddCustomChanges staged. It runs outside Submit, so no TransactionScope
		/// from PersistChangeSet surrounds this save.
		/// </summary>
		[Ignore]
		public void SaveCustomChanges()
		{
			this.InvokeSaveChanges();
		}

		/// <summary>
		/// Returns true for every change set, so Submit always goes past its validation step.
		/// </summary>
		private bool OnValidatingChanges(ChangeSet changeSet)
		{
			return true;
		}

		/// <summary>Metodo que sera chamado antes da efetivacao das alteracoes no banco de dados</summary>
		/// <param name="changeSet">Conjunto de alteracoes a serem efetivados</param>
		private void OnSavingChanges(ChangeSet changeSet)
		{
			// Parcours des entites
			foreach (ChangeSetEntry entry in changeSet.ChangeSetEntries.Where(e => e.Entity is LjvLancamentoTipoLoja))
			{
				((LjvLancamentoTipoLoja)entry.Entity).OnSavingChanges(this, changeSet.GetChangeOperation(entry.Entity));
			}
		}

		private void SaveMedia(ChangeSet changeSet)
		{
			foreach (ChangeSetEntry entry in changeSet.ChangeSetEntries)
			{
			}

		}

		/// <summary>Metodo que sera chamado apos a efetivacao das alteracoes no banco de dados</summary>
		/// <param name="changeSet">Conjunto de alteracoes a serem efetivados</param>
		private void OnSavedChanges(ChangeSet changeSet)
		{
		}

		/// <summary>Metodo que sera chamado antes da finalizacao da transacao</summary>
		/// <param name="changeSet">Conjunto de alteracoes a serem efetivados</param>
		private void OnTransactingChanges(ChangeSet changeSet)
		{
		}

		/// <summary>Metodo que sera chamado apos a finalizacao da transacao</summary>
		/// <param name="changeSet">Conjunto de alteracoes a serem efetivados</param>
		private void OnTransactedChanges(ChangeSet changeSet)
		{
		}

		/// <summary>
		/// Trims the set before it is saved. It returns the same object when nothing was marked;
		/// otherwise it returns a new set holding only the entries whose operation is not None.
		/// </summary>
		private ChangeSet AdjustHierarchyForSaving(ChangeSet changeSet)
		{
			bool shouldRemoveEntry = false;

			// Selects entries whose runtime type is exactly LjvLancamentoTipo, checked by name so
			// subclasses are left out, and that carry no association data. Each one is offered to
			// the entity's own AdjustHierarchyForSaving, which may change entries in the set.
			List<ChangeSetEntry> entries = changeSet.ChangeSetEntries.Where(
					e => e.Entity is LjvLancamentoTipo && e.Entity.GetType().Name == "LjvLancamentoTipo" && e.Associations == null && e.OriginalAssociations == null).ToList();
			// The flag only ever goes from false to true. One true result from any entry is enough
			// to force the rebuild, and later false results do not clear it.
			foreach (ChangeSetEntry entry in entries)
				if (((LjvLancamentoTipo)entry.Entity).AdjustHierarchyForSaving(entry, changeSet))
					if (!shouldRemoveEntry)
						shouldRemoveEntry = true;

			// Selects plain LjvLancamentoTipoLoja entries without association data that still have
			// an operation. Entries already at None are left out, so they alone do not force a
			// rebuild. Each selected entry is set to None below.
			List<ChangeSetEntry> entriesLancamentoTipoLojaResult = changeSet.ChangeSetEntries.Where(
					e => e.Entity is LjvLancamentoTipoLoja && e.Entity.GetType().Name == "LjvLancamentoTipoLoja" && e.Operation != DomainOperation.None && e.Associations == null && e.OriginalAssociations == null).ToList();
			foreach (ChangeSetEntry entry in entriesLancamentoTipoLojaResult)
			{
				entry.Operation = DomainOperation.None;
				if (!shouldRemoveEntry)
					shouldRemoveEntry = true;
			}

			// Example: a set with one Tipo update and two association-free Loja inserts ends with
			// just the Tipo entry, unless the Tipo's own adjustment also sets it to None.
			if (shouldRemoveEntry)
				changeSet = new ChangeSet(changeSet.ChangeSetEntries.Where(e => e.Operation != DomainOperation.None));

			return changeSet;
		}

		#region IDomainService Members

		/// <summary>
		/// Adjusts the change set and snapshots keys, then runs the Loja saving hooks. It hands the
		/// set to base.Submit, which calls the Insert/Update/Delete methods below and then
		/// PersistChangeSet. On success it refreshes generated keys, records key mappings and
		/// completes the transaction. The finally block disposes the scope in every case, and a
		/// scope that was not completed rolls back.
		/// </summary>
		public override bool Submit(ChangeSet changeSet)
		{
			bool result = false;
			try
			{
				// Both the local variable and currentChangeSet point to the adjusted set, so every
				// later step, including PersistChangeSet through this.ChangeSet, works on it.
				currentChangeSet = changeSet = this.AdjustHierarchyForSaving(changeSet);

				if (!OnValidatingChanges(changeSet))
					return false;

				// Maps each entity to the key string it had before saving. Add throws if the same
				// entity appears in two entries, and the catch below turns that into a
				// DomainException.
				Dictionary<object, object> ctrlKeyMapping = new Dictionary<object, object>();

				if (_controlKeyMapping)
				{
					foreach (ChangeSetEntry entry in changeSet.ChangeSetEntries)
					{
						// Key property names come from the entity type; a type with none falls
						// back to its EntityUniqueKey property. Values are joined with ":::", so a
						// composite key of 3 and 7 becomes "3:::7".
						List<string> keyProps = entry.Entity.GetType().GetKeyProperties();
						if (keyProps.Count == 0)
							keyProps.Add("EntityUniqueKey");
						string uid = string.Join(":::", keyProps.Select(p => entry.Entity.GetPropertyValue(p)));

						// Entities whose key string is empty are not tracked and later get no
						// mapping. Example: a single key property holding null joins to "" and is
						// skipped.
						if (!uid.IsNullOrEmpty())
							ctrlKeyMapping.Add(entry.Entity, uid);
					}
				}

				// The hooks run before base.Submit, so anything they change on the
				// LjvLancamentoTipoLoja entities is already in place when the Insert/Update/Delete
				// methods apply them to the context.
				OnSavingChanges(changeSet);
				result = base.Submit(changeSet);

				// The post-save steps depend on HasError, not on the value base.Submit returned.
				// When errors are reported, keys are not refreshed, no mappings are added and the
				// scope is not completed.
				if (!changeSet.HasError)
				{
					foreach (ChangeSetEntry entry in changeSet.ChangeSetEntries)
					{
						// After an insert, the entity's keys are refreshed, so the key string read
						// below reflects the value stored by the database rather than the
						// temporary one.
						if (entry.Entity is Beltaro.Data.Entity && changeSet.GetChangeOperation(entry.Entity) == ChangeOperation.Insert)
							((Beltaro.Data.Entity)entry.Entity).RefreshKeys();

						if (_controlKeyMapping && ctrlKeyMapping.ContainsKey(entry.Entity))
						{
							Type entityType = entry.Entity.GetType();
							List<string> keyProps = entityType.GetKeyProperties();
							if (keyProps.Count == 0)
								keyProps.Add("EntityUniqueKey");
							// The key string is rebuilt the same way as before the save. For an
							// insert, TempValue is the pre-save string and RealValue the new one.
							// For a delete, RealValue is null, and for an update both hold the
							// same string. Example: temporary key -1 refreshed to 42 gives
							// TempValue "-1" and RealValue "42".
							string uid = string.Join(":::", keyProps.Select(p => entry.Entity.GetPropertyValue(p)));

							if (!uid.IsNullOrEmpty())
							{
								_keyMappings.Add(new DataKeyMapping
								{
									EntityTypeName = entityType.FullName,
									RealValue = changeSet.GetChangeOperation(entry.Entity) == ChangeOperation.Delete ? null : uid,
									TempValue = changeSet.GetChangeOperation(entry.Entity) == ChangeOperation.Insert ? (string)ctrlKeyMapping[entry.Entity] : uid,
								});
							}
						}
					}

					// Called before Complete, while the transaction is still open.
					OnTransactedChanges(changeSet);

					// The scope is null for SQLite or when PersistChangeSet was not reached.
					// Complete only marks the work for commit; the commit itself happens when the
					// scope is disposed in the finally block.
					if (!transactionScope.IsNull())
						transactionScope.Complete();
				}
			}
			catch (Exception e)
			{
				// Only the caught exception's message and inner exception are carried into the new
				// DomainException. A DomainException from InvokeSaveChanges is wrapped again the
				// same way.
				throw new DomainException(e.Message, e.InnerException);
			}
			finally
			{
				// Disposing a scope that was not completed rolls the transaction back. Clearing
				// the field makes the next Submit start without a leftover scope.
				if (!transactionScope.IsNull())
				{
					transactionScope.Dispose();
					transactionScope = null;
				}
			}

			// Reached only when no exception escaped the try block. OnSavedChanges also runs when
			// HasError is true, because that path throws nothing.
			this.OnSavedChanges(changeSet);
			SaveMedia(changeSet);
			return result;
		}

		/// <summary>
		/// Called by base.Submit after the operation methods have applied their changes. Except for
		/// a SQLite provider, it opens a Required scope with ReadCommitted isolation, so
		/// SaveChanges joins an ambient transaction if one exists or starts a new one. The scope is
		/// left open here for Submit to complete and dispose.
		/// </summary>
		protected override bool PersistChangeSet()
		{
			transactionScope = GetEDM().ProviderName == "SQLite" ? null : new TransactionScope(TransactionScopeOption.Required, new TransactionOptions { IsolationLevel = System.Transactions.IsolationLevel.ReadCommitted });
			this.OnTransactingChanges(this.ChangeSet);
			bool result = this.InvokeSaveChanges();
			return result;
		}
		#endregion

		/// <summary>
		/// Empty property, value and search mean no filter, so the query covers every
		/// LCF_OPERACAO_FINALIDADE row.
		/// </summary>
		[Ignore]
		public IQueryable<LookUpLcfOperacaoFinalidade> GetAllLookUpLcfOperacaoFinalidade()
		{
			return this.GetLookUpLcfOperacaoFinalidade(string.Empty, string.Empty, string.Empty);
		}

		/// <summary>
		/// Filters only by the serialized search. The value argument is empty, so propertyName adds
		/// no condition.
		/// </summary>
		[Ignore]
		public IQueryable<LookUpLcfOperacaoFinalidade> GetLookUpLcfOperacaoFinalidadeByEntitySearch(string propertyName, string serializedEntitySearch)
		{
			return this.GetLookUpLcfOperacaoFinalidade(propertyName, string.Empty, serializedEntitySearch);
		}

		/// <summary>
		/// Uses the deserialized search, or a new one for LCF_OPERACAO_FINALIDADE, and may append
		/// one property condition. It converts the search to Entity SQL over the alias "it" and
		/// projects matching rows to id and description. The query is returned without being
		/// executed.
		/// </summary>
		[Ignore]
		public IQueryable<LookUpLcfOperacaoFinalidade> GetLookUpLcfOperacaoFinalidade(string propertyName, string serializedPropertyValue, string serializedEntitySearch)
		{
			// Convert the json string to entitySearch
			EntitySearch entitySearch = !serializedEntitySearch.IsNullOrEmpty() ? Beltaro.Tools.SerializationManager<EntitySearch>.StringToObject(serializedEntitySearch) : new EntitySearch { EdmEntityName = "LCF_OPERACAO_FINALIDADE" };
			// EntityName is overwritten even on a search that came from the client, so the search
			// always names the lookup type that ReplaceFieldToFilterDataKey is given below.
			entitySearch.EntityName = "LookUpLcfOperacaoFinalidade";

			// A value is deserialized only when both propertyName and serializedPropertyValue are
			// non-empty. Otherwise it is null and no condition is added.
			object propertyValue = !(!propertyName.IsNullOrEmpty() && !serializedPropertyValue.IsNullOrEmpty()) ? null : Beltaro.Tools.SerializationManager<object>.StringToObject(serializedPropertyValue);
			if (!propertyValue.IsNullOrEmpty())
			{
				// A new condition is joined to existing expressions with "&&" before its field,
				// operator and value expressions are appended.
				if (entitySearch.Expressions.Count > 0)
					entitySearch.Expressions.Add(new EntitySearchExpression("Condition", "&&"));
				entitySearch.Expressions.Add(new EntitySearchExpression("Field", propertyName));
				// A string value containing "%" is matched with Like; anything else is matched
				// with "==". Example: "VEN%" becomes a Like test, while 5 or "VENDA" becomes an
				// equality test.
				entitySearch.Expressions.Add(new EntitySearchExpression("Operator", propertyValue as string != null && (propertyValue as string).Contains("%") ? "Like" : "=="));
				entitySearch.Expressions.Add(new EntitySearchExpression("Value", propertyValue));
			}

			string entitySearchString = string.Empty;
			List<ObjectParameter> parameters = new List<ObjectParameter>();

			if (entitySearch.Expressions.Count > 0)
			{
				List<EntitySearch> entitySearchList = new List<EntitySearch>();
				entitySearchList.Add(entitySearch);
				// Runs only when there is at least one expression. The resulting string refers to
				// rows through the alias "it", and values go into the parameters list instead of
				// into the text.
				List<EntitySearch> list = EntitySearch.ReplaceFieldToFilterDataKey(entitySearchList, typeof(LookUpLcfOperacaoFinalidade), /*controlar referencia ciclica: */true);
				DbContextExtensions.GetEntityQueryExpression(list, ref entitySearchString, parameters, "", "it");
			}
			// With no filter, the Where clause is the Entity SQL literal true, which keeps every
			// row.
			if (entitySearchString.IsNullOrEmpty())
				entitySearchString = "true";

			var edmEntries =
				from entity in DbContext.LCF_OPERACAO_FINALIDADE.Where(entitySearchString, parameters.ToArray())
					select new LookUpLcfOperacaoFinalidade
					{
						IdOperacaoFinalidade = entity.ID_OPERACAO_FINALIDADE,	// Int32
						DescOperacaoFinalidade = entity.DESC_OPERACAO_FINALIDADE	// String
					};

			return edmEntries;
		}

		/// <summary>
		/// Returns every LJV_LOJA row, since no property, value or search is given.
		/// </summary>
		[Ignore]
		public IQueryable<LookUpLjvLoja> GetAllLookUpLjvLoja()
		{
			return this.GetLookUpLjvLoja(string.Empty, string.Empty, string.Empty);
		}

		[Ignore]
		public IQueryable<LookUpLjvLoja> GetLookUpLjvLojaByEntitySearch(string propertyName, string serializedEntitySearch)
		{
			return this.GetLookUpLjvLoja(propertyName, string.Empty, serializedEntitySearch);
		}

		/// <summary>
		/// Follows the same filter steps as the finalidade lookup, over LJV_LOJA. It projects store
		/// fields plus the grupo economico id and description taken through the TBC_GRUPO_ECONOMICO
		/// navigation.
		/// </summary>
		[Ignore]
		public IQueryable<LookUpLjvLoja> GetLookUpLjvLoja(string propertyName, string serializedPropertyValue, string serializedEntitySearch)
		{
			// Convert the json string to entitySearch
			EntitySearch entitySearch = !serializedEntitySearch.IsNullOrEmpty() ? Beltaro.Tools.SerializationManager<EntitySearch>.StringToObject(serializedEntitySearch) : new EntitySearch { EdmEntityName = "LJV_LOJA" };
			entitySearch.EntityName = "LookUpLjvLoja";

			object propertyValue = !(!propertyName.IsNullOrEmpty() && !serializedPropertyValue.IsNullOrEmpty()) ? null : Beltaro.Tools.SerializationManager<object>.StringToObject(serializedPropertyValue);
			if (!propertyValue.IsNullOrEmpty())
			{
				if (entitySearch.Expressions.Count > 0)
					entitySearch.Expressions.Add(new EntitySearchExpression("Condition", "&&"));
				entitySearch.Expressions.Add(new EntitySearchExpression("Field", propertyName));
				entitySearch.Expressions.Add(new EntitySearchExpression("Operator", propertyValue as string != null && (propertyValue as string).Contains("%") ? "Like" : "=="));
				entitySearch.Expressions.Add(new EntitySearchExpression("Value", propertyValue));
			}

			string entitySearchString = string.Empty;
			List<ObjectParameter> parameters = new List<ObjectParameter>();

			if (entitySearch.Expressions.Count > 0)
			{
				List<EntitySearch> entitySearchList = new List<EntitySearch>();
				entitySearchList.Add(entitySearch);
				List<EntitySearch> list = EntitySearch.ReplaceFieldToFilterDataKey(entitySearchList, typeof(LookUpLjvLoja), /*controlar referencia ciclica: */true);
				DbContextExtensions.GetEntityQueryExpression(list, ref entitySearchString, parameters, "", "it");
			}
			if (entitySearchString.IsNullOrEmpty())
				entitySearchString = "true";

			var edmEntries =
				DbContext.LJV_LOJA.Where(entitySearchString, parameters.ToArray())
				.Select(entity => new LookUpLjvLoja
					{
						IdLoja = entity.ID_LOJA,	// Int32
						CodLoja = entity.COD_LOJA,	// String
						DescLoja = entity.DESC_LOJA,	// String
						IdGpecon = entity.TBC_GRUPO_ECONOMICO.ID_GPECON,	// Int32
						DescGrupoEconomico = entity.TBC_GRUPO_ECONOMICO.DESC_GRUPO_ECONOMICO	// String
					});

			// When the lookup is for a grupo economico property, the store fields are blanked and
			// Distinct collapses the rows, so each group appears once. Example: three stores in
			// group 10 give one row with IdGpecon 10, IdLoja 0 and empty store texts.
			if (propertyName.InList(new string[] { "IdGpecon", "DescGrupoEconomico" }))
				edmEntries = edmEntries.Select(r => new LookUpLjvLoja { IdLoja = 0, CodLoja = "", DescLoja = "", IdGpecon = r.IdGpecon, DescGrupoEconomico = r.DescGrupoEconomico }).Distinct();

			// The query is passed by ref, so LjvLancamentoTipoLoja may replace it; the caller
			// receives whatever query the hook leaves.
			LjvLancamentoTipoLoja.OnLookingUpLookUpLjvLoja(ref edmEntries, propertyName, entitySearch);

			return edmEntries;
		}


		[Ignore]
		public IQueryable<LookUpTbcGrupoEconomico> GetAllLookUpTbcGrupoEconomico()
		{
			return this.GetLookUpTbcGrupoEconomico(string.Empty, string.Empty, string.Empty);
		}

		[Ignore]
		public IQueryable<LookUpTbcGrupoEconomico> GetLookUpTbcGrupoEconomicoByEntitySearch(string propertyName, string serializedEntitySearch)
		{
			return this.GetLookUpTbcGrupoEconomico(propertyName, string.Empty, serializedEntitySearch);
		}

		/// <summary>
		/// Follows the same filter steps as the other lookups, over TBC_GRUPO_ECONOMICO, and
		/// projects the group id and description.
		/// </summary>
		[Ignore]
		public IQueryable<LookUpTbcGrupoEconomico> GetLookUpTbcGrupoEconomico(string propertyName, string serializedPropertyValue, string serializedEntitySearch)
		{
			// Convert the json string to entitySearch
			EntitySearch entitySearch = !serializedEntitySearch.IsNullOrEmpty() ? Beltaro.Tools.SerializationManager<EntitySearch>.StringToObject(serializedEntitySearch) : new EntitySearch { EdmEntityName = "TBC_GRUPO_ECONOMICO" };
			entitySearch.EntityName = "LookUpTbcGrupoEconomico";

			object propertyValue = !(!propertyName.IsNullOrEmpty() && !serializedPropertyValue.IsNullOrEmpty()) ? null : Beltaro.Tools.SerializationManager<object>.StringToObject(serializedPropertyValue);
			if (!propertyValue.IsNullOrEmpty())
			{
				if (entitySearch.Expressions.Count > 0)
					entitySearch.Expressions.Add(new EntitySearchExpression("Condition", "&&"));
				entitySearch.Expressions.Add(new EntitySearchExpression("Field", propertyName));
				entitySearch.Expressions.Add(new EntitySearchExpression("Operator", propertyValue as string != null && (propertyValue as string).Contains("%") ? "Like" : "=="));
				entitySearch.Expressions.Add(new EntitySearchExpression("Value", propertyValue));
			}

			string entitySearchString = string.Empty;
			List<ObjectParameter> parameters = new List<ObjectParameter>();

			if (entitySearch.Expressions.Count > 0)
			{
				List<EntitySearch> entitySearchList = new List<EntitySearch>();
				entitySearchList.Add(entitySearch);
				List<EntitySearch> list = EntitySearch.ReplaceFieldToFilterDataKey(entitySearchList, typeof(LookUpTbcGrupoEconomico), /*controlar referencia ciclica: */true);
				DbContextExtensions.GetEntityQueryExpression(list, ref entitySearchString, parameters, "", "it");
			}
			if (entitySearchString.IsNullOrEmpty())
				entitySearchString = "true";

			var edmEntries =
				from entity in DbContext.TBC_GRUPO_ECONOMICO.Where(entitySearchString, parameters.ToArray())
					select new LookUpTbcGrupoEconomico
					{
						IdGpecon = entity.ID_GPECON,	// Int32
						DescGrupoEconomico = entity.DESC_GRUPO_ECONOMICO	// String
					};

			// As with the loja lookup, the entity hook receives the query by ref and may replace
			// it before it is returned.
			LjvLancamentoTipoLoja.OnLookingUpLookUpTbcGrupoEconomico(ref edmEntries, propertyName, entitySearch);

			return edmEntries;
		}

		/// <summary>
		/// Delegates to EntityFilterHelper with the shared context, creating the context if needed.
		/// </summary>
		[Ignore]
		public List<BmMetaDataProperty> GetBmEntityProperties(string entityName, string parentDataPath)
		{
			return EntityFilterHelper.GetBmEntityProperties(GetEDM(), entityName, parentDataPath);
		}

		/// <summary>
		/// Serializes the list built by GetMetaDataObject into a string, with
		/// removeParentComposition left at false.
		/// </summary>
		[Ignore]
		public string GetMetaData(string entityName, bool forceAll = false)
		{
			return Beltaro.Tools.SerializationManager<List<Beltaro.Tools.BeltaroEntityReferenceInfo>>.ObjectToString(GetMetaDataObject(entityName, forceAll));
		}

		/// <summary>Metodo invocado pelo client RIA para construcao do menu de relatorios na manutencao de entidades</summary>
		[Ignore]
		public List<Beltaro.Tools.BeltaroEntityReferenceInfo> GetMetaDataObject(string entityName, bool forceAll = false, bool removeParentComposition = false)
		{
			// A request for LjvLancamentoTipo yields two descriptions, parent then child. A
			// request for LjvLancamentoTipoLoja yields only the child, and any other name yields
			// an empty list.
			List<Beltaro.Tools.BeltaroEntityReferenceInfo> lRetorno = new List<Beltaro.Tools.BeltaroEntityReferenceInfo>();

			// The type name passed to Type.GetType has no assembly part, so it resolves only while
			// the type is found in the executing assembly or mscorlib.
			if (entityName.InList(new string[] { "Beltaro.Operacional.Loja.Apoio.BV.TipoLancamentoCaixa.LjvLancamentoTipo" }))
			{
				lRetorno.Add(new Beltaro.Tools.BeltaroEntityReferenceInfo
				{
					ClassName = "LjvLancamentoTipo",
					NameSpace = "Beltaro.Operacional.Loja.Apoio.BV.TipoLancamentoCaixa",
					HasQuickSearch = false,
					ParentClassName = null,
					DisplayName = "LjvLancamentoTipo",
					ClearMethodName = "ClearLjvLancamentoTipo",
					QueryMethodName = "GetPagedLjvLancamentoTipo",
					CountingMethodName = "GetLjvLancamentoTipoCounting",
					EdmEntityName = Type.GetType("Beltaro.Operacional.Loja.Apoio.BV.TipoLancamentoCaixa.LjvLancamentoTipo").GetFunctionalPointOfType("EdmEntityName"),
					Properties = Type.GetType("Beltaro.Operacional.Loja.Apoio.BV.TipoLancamentoCaixa.LjvLancamentoTipo").GetFunctionalPoints(false, forceAll)
				});
			}

			// The child entry names LjvLancamentoTipo as its parent class and points at the Clear,
			// paged query and counting methods of this service.
			if (entityName.InList(new string[] { "Beltaro.Operacional.Loja.Apoio.BV.TipoLancamentoCaixa.LjvLancamentoTipo", "Beltaro.Operacional.Loja.Apoio.BV.TipoLancamentoCaixa.LjvLancamentoTipoLoja" }))
			{
				lRetorno.Add(new Beltaro.Tools.BeltaroEntityReferenceInfo
				{
					ClassName = "LjvLancamentoTipoLoja",
					NameSpace = "Beltaro.Operacional.Loja.Apoio.BV.TipoLancamentoCaixa",
					HasQuickSearch = false,
					ParentClassName = "LjvLancamentoTipo",
					DisplayName = "Loja",
					ClearMethodName = "ClearLjvLancamentoTipoLoja",
					QueryMethodName = "GetPagedLjvLancamentoTipoLoja",
					CountingMethodName = "GetLjvLancamentoTipoLojaCounting",
					EdmEntityName = Type.GetType("Beltaro.Operacional.Loja.Apoio.BV.TipoLancamentoCaixa.LjvLancamentoTipoLoja").GetFunctionalPointOfType("EdmEntityName"),
					Properties = Type.GetType("Beltaro.Operacional.Loja.Apoio.BV.TipoLancamentoCaixa.LjvLancamentoTipoLoja").GetFunctionalPoints(false, forceAll)
				});
			}

			return lRetorno;
		}

		/// <summary>
		/// Metodo responsavel por retornar lista com as informacoes dos resources que devem ser adicionados ao cliente
		/// </summary>
		/// <param name="erp">Indica se os recursos devem ser gerados para o ERP</param>
		/// <returns>Lista contendo o nome do resource e seu respectivo conteudo</returns>
		[Ignore]
		public string[] GetClientDomains(bool erp)
		{
			// Returns a two-element array: a resource name, then the text of the matching embedded
			// resource read from this assembly. The flag chooses between the ERP and the mobile
			// resource.
			if (erp)
			{
				return new string[] {"OperacionalLojaApoio_ClientErpDataDomainsFactory",Beltaro.Tools.AssemblyHelper.ReadResourceContent("Beltaro.Operacional.Loja.Apoio.BV.ClientResources.ClientErpDataDomainsFactory.res", Assembly.GetExecutingAssembly())};
			}
			else
			{
				return new string[] {"OperacionalLojaApoio_MobileDataDomains",Beltaro.Tools.AssemblyHelper.ReadResourceContent("Beltaro.Operacional.Loja.Apoio.BV.ClientResources.MobileDataDomains.res", Assembly.GetExecutingAssembly())};
			}
		}

		/// <summary>
		/// Metodo responsavel por retornar lista com as informacoes dos services que devem ser adicionados ao cliente
		/// </summary>
		/// <param name="erp">Indica se os services devem ser gerados para o ERP</param>
		/// <returns>Lista contendo o nome do service e seu respectivo conteudo</returns>
		[Ignore]
		public string[] GetClientService(bool erp)
		{
			// Same shape as GetClientDomains: a service name and the text of its embedded
			// resource, chosen by the flag.
			if (erp)
			{
				return new string[] {"OperacionalLojaApoio_TipoLancamentoCaixaClientErpService",Beltaro.Tools.AssemblyHelper.ReadResourceContent("Beltaro.Operacional.Loja.Apoio.BV.ClientResources.TipoLancamentoCaixaClientErpService.res", Assembly.GetExecutingAssembly())};
			}
			else
			{
				return new string[] {"OperacionalLojaApoio_tipoLancamentoCaixaService",Beltaro.Tools.AssemblyHelper.ReadResourceContent("Beltaro.Operacional.Loja.Apoio.BV.ClientResources.tipoLancamentoCaixaService.res", Assembly.GetExecutingAssembly())};
			}
		}

		/// <summary>
		/// Metodo responsavel por retornar lista com as informacoes dos factories que devem ser adicionados ao cliente
		/// </summary>
		/// <param name="erp">Indica se os factories devem ser gerados para o ERP</param>
		/// <returns>Lista contendo o nome do factory e seu respectivo conteudo</returns>
		[Ignore]
		public string[] GetClientFactory(string entityName, bool erp)
		{
			// Both branches return an empty array, so no factory content is returned for any
			// entity name.
			if (erp)
			{
				return new string[]{};
			}
			else
			{
				return new string[]{};
			}
		}

		/// <summary>
		/// Metodo responsavel por retornar lista com as informacoes dos factories que devem ser adicionados ao cliente
		/// </summary>
		/// <param name="erp">Indica se os factories devem ser gerados para o ERP</param>
		/// <returns>Lista contendo o nome do factory e seu respectivo conteudo</returns>
		[Ignore]
		public string[] GetClientFactoryCustomEvents(string entityName, bool erp)
		{
			// Both branches return an empty array, whatever the entity name.
			if (erp)
			{
				return new string[]{};
			}
			else
			{
				return new string[]{};
			}
		}

		/// <summary>
		/// Returns a one-item list holding a blank LjvLancamentoTipo whose child list already
		/// contains one blank LjvLancamentoTipoLoja. The client gets an empty template of the
		/// parent together with one child.
		/// </summary>
		[Ignore]
		public IEnumerable<LjvLancamentoTipo> ClearLjvLancamentoTipo()
		{
			List<LjvLancamentoTipo> lRetorno = new List<LjvLancamentoTipo>();
			lRetorno.Add(new LjvLancamentoTipo());
			lRetorno[0].LjvLancamentoTipoLojaList = new List<LjvLancamentoTipoLoja>();
			((List<LjvLancamentoTipoLoja>)lRetorno[0].LjvLancamentoTipoLojaList).Add(new LjvLancamentoTipoLoja());
			return lRetorno;
		}

		/// <summary>
		/// Returns a one-item list holding a single blank LjvLancamentoTipoLoja.
		/// </summary>
		[Ignore]
		public IEnumerable<LjvLancamentoTipoLoja> ClearLjvLancamentoTipoLoja()
		{
			List<LjvLancamentoTipoLoja> lRetorno = new List<LjvLancamentoTipoLoja>();
			lRetorno.Add(new LjvLancamentoTipoLoja());
			return lRetorno;
		}


		/// <summary>
		/// Checks authorization here only when IsSecure is false and the service is not currently
		/// running the operation named GetLjvLancamentoTipo. A failed check throws DomainException
		/// with the attribute's message; a passed check sets IsSecure for the rest of the
		/// instance's life.
		/// </summary>
		[Query(HasSideEffects = false)]
		[LjvLancamentoTipoQueryCustomAuthorizationAuto]
		public IQueryable<LjvLancamentoTipo> GetLjvLancamentoTipo()
		{
			if (!this.IsSecure && !(this.AuthorizationContext != null && this.ServiceContext != null && this.ServiceContext.Operation != null && this.ServiceContext.Operation.Name == "GetLjvLancamentoTipo"))
			{
				var authResultGetLjvLancamentoTipo = new LjvLancamentoTipoQueryCustomAuthorizationAutoAttribute().Authorize(this);
				if (authResultGetLjvLancamentoTipo != AuthorizationResult.Allowed)
					throw new DomainException(authResultGetLjvLancamentoTipo.ErrorMessage);
				else
					this.IsSecure = true;
			}
			// The left join keeps a tipo that has no finalidade; the missing side then yields null
			// id and description, which is why the id is cast to int?.
			var data =
				from entity0 in DbContext.LJV_LANCAMENTO_TIPO
				join entity0Al1 in DbContext.LCF_OPERACAO_FINALIDADE on entity0.LCF_OPERACAO_FINALIDADE equals entity0Al1 into l1
				from e1 in l1.DefaultIfEmpty()
				select new LjvLancamentoTipo
				{
					DescLancamento = entity0.DESC_LANCAMENTO,	// String
					DescNaoFiscal = entity0.DESC_NAO_FISCAL,	// String
					DescOperacaoFinalidade = e1.DESC_OPERACAO_FINALIDADE,	// String
					ExibeConferenciaCaixa = entity0.EXIBE_CONFERENCIA_CAIXA,	// Boolean
					IdIntegracaoExterno = entity0.ID_INTEGRACAO_EXTERNO,	// String
					IdLancamentoTipo = entity0.ID_LANCAMENTO_TIPO,	// Int16
					IdOperacaoFinalidade = (int?)e1.ID_OPERACAO_FINALIDADE,	// Nullable`1
					Inativo = entity0.INATIVO,	// Boolean
					IndicaSaida = entity0.INDICA_SAIDA	// Boolean
				};
			return data;
		}

		/// <summary>
		/// Uses the same authorization pattern as GetLjvLancamentoTipo. The rows come from
		/// LjvLancamentoTipoLoja.OnSearchingReplacement called with no filter, parameters or
		/// search, and the identity Select passes them through unchanged.
		/// </summary>
		[Query(HasSideEffects = false)]
		[LjvLancamentoTipoLojaQueryCustomAuthorizationAuto]
		public IQueryable<LjvLancamentoTipoLoja> GetLjvLancamentoTipoLoja()
		{
			if (!this.IsSecure && !(this.AuthorizationContext != null && this.ServiceContext != null && this.ServiceContext.Operation != null && this.ServiceContext.Operation.Name == "GetLjvLancamentoTipoLoja"))
			{
				var authResultGetLjvLancamentoTipoLoja = new LjvLancamentoTipoLojaQueryCustomAuthorizationAutoAttribute().Authorize(this);
				if (authResultGetLjvLancamentoTipoLoja != AuthorizationResult.Allowed)
					throw new DomainException(authResultGetLjvLancamentoTipoLoja.ErrorMessage);
				else
					this.IsSecure = true;
			}
			var data =
				LjvLancamentoTipoLoja.OnSearchingReplacement(DbContext, null, null, null).Select(entity0 =>
				entity0);	// filter
			return data;
		}

		/// <summary>
		/// Runs the same joined query as GetLjvLancamentoTipo. Only the operation name tested
		/// before the authorization check differs.
		/// </summary>
		[Ignore]
		[LjvLancamentoTipoQueryCustomAuthorizationAuto]
		public IQueryable<LjvLancamentoTipo> GetLjvLancamentoTipoNoAssociations()
		{
			if (!this.IsSecure && !(this.AuthorizationContext != null && this.ServiceContext != null && this.ServiceContext.Operation != null && this.ServiceContext.Operation.Name == "GetLjvLancamentoTipoNoAssociations"))
			{
				var authResultGetLjvLancamentoTipoNoAssociations = new LjvLancamentoTipoQueryCustomAuthorizationAutoAttribute().Authorize(this);
				if (authResultGetLjvLancamentoTipoNoAssociations != AuthorizationResult.Allowed)
					throw new DomainException(authResultGetLjvLancamentoTipoNoAssociations.ErrorMessage);
				else
					this.IsSecure = true;
			}
			var data =
				from entity0 in DbContext.LJV_LANCAMENTO_TIPO
				join entity0Al1 in DbContext.LCF_OPERACAO_FINALIDADE on entity0.LCF_OPERACAO_FINALIDADE equals entity0Al1 into l1
				from e1 in l1.DefaultIfEmpty()
				select new LjvLancamentoTipo
				{
					DescLancamento = entity0.DESC_LANCAMENTO,	// String
					DescNaoFiscal = entity0.DESC_NAO_FISCAL,	// String
					DescOperacaoFinalidade = e1.DESC_OPERACAO_FINALIDADE,	// String
					ExibeConferenciaCaixa = entity0.EXIBE_CONFERENCIA_CAIXA,	// Boolean
					IdIntegracaoExterno = entity0.ID_INTEGRACAO_EXTERNO,	// String
					IdLancamentoTipo = entity0.ID_LANCAMENTO_TIPO,	// Int16
					IdOperacaoFinalidade = (int?)e1.ID_OPERACAO_FINALIDADE,	// Nullable`1
					Inativo = entity0.INATIVO,	// Boolean
					IndicaSaida = entity0.INDICA_SAIDA	// Boolean
				};
			return data;
		}

		/// <summary>
		/// Returns the same OnSearchingReplacement query as GetLjvLancamentoTipoLoja, under its own
		/// operation name for the authorization test.
		/// </summary>
		[Ignore]
		[LjvLancamentoTipoLojaQueryCustomAuthorizationAuto]
		public IQueryable<LjvLancamentoTipoLoja> GetLjvLancamentoTipoLojaNoAssociations()
		{
			if (!this.IsSecure && !(this.AuthorizationContext != null && this.ServiceContext != null && this.ServiceContext.Operation != null && this.ServiceContext.Operation.Name == "GetLjvLancamentoTipoLojaNoAssociations"))
			{
				var authResultGetLjvLancamentoTipoLojaNoAssociations = new LjvLancamentoTipoLojaQueryCustomAuthorizationAutoAttribute().Authorize(this);
				if (authResultGetLjvLancamentoTipoLojaNoAssociations != AuthorizationResult.Allowed)
					throw new DomainException(authResultGetLjvLancamentoTipoLojaNoAssociations.ErrorMessage);
				else
					this.IsSecure = true;
			}
			var data =
				LjvLancamentoTipoLoja.OnSearchingReplacement(DbContext, null, null, null).Select(entity0 =>
				entity0);	// filter
			return data;
		}


		/// <summary>
		/// Asks the context which columns of each table have filtering disabled. For each column
		/// known here, it adds two keys, "Entity|Property" and "Entity|TABLE.COLUMN", so a
		/// condition is dropped whether it names the property or the column. Example: disabled
		/// INATIVO on LJV_LANCAMENTO_TIPO_LOJA adds "LjvLancamentoTipoLoja|Inativo" and
		/// "LjvLancamentoTipoLoja|LJV_LANCAMENTO_TIPO_LOJA.INATIVO". Columns not listed here are
		/// never excluded.
		/// </summary>
		private List<string> GetExcludedFilters()
		{
			List<string> excludedFilters = new List<string>();

			string[] excludedFiltersLjvLancamentoTipo = GetEDM().GetFilteringDisabledList("LJV_LANCAMENTO_TIPO");
			if (excludedFiltersLjvLancamentoTipo.Length > 0)
			{
				if (excludedFiltersLjvLancamentoTipo.Contains("LJV_LANCAMENTO_TIPO.DESC_LANCAMENTO"))
				{
					excludedFilters.Add("LjvLancamentoTipo|DescLancamento");
					excludedFilters.Add("LjvLancamentoTipo|LJV_LANCAMENTO_TIPO.DESC_LANCAMENTO");
				}
				if (excludedFiltersLjvLancamentoTipo.Contains("LJV_LANCAMENTO_TIPO.DESC_NAO_FISCAL"))
				{
					excludedFilters.Add("LjvLancamentoTipo|DescNaoFiscal");
					excludedFilters.Add("LjvLancamentoTipo|LJV_LANCAMENTO_TIPO.DESC_NAO_FISCAL");
				}
				if (excludedFiltersLjvLancamentoTipo.Contains("LJV_LANCAMENTO_TIPO.EXIBE_CONFERENCIA_CAIXA"))
				{
					excludedFilters.Add("LjvLancamentoTipo|ExibeConferenciaCaixa");
					excludedFilters.Add("LjvLancamentoTipo|LJV_LANCAMENTO_TIPO.EXIBE_CONFERENCIA_CAIXA");
				}
				if (excludedFiltersLjvLancamentoTipo.Contains("LJV_LANCAMENTO_TIPO.ID_INTEGRACAO_EXTERNO"))
				{
					excludedFilters.Add("LjvLancamentoTipo|IdIntegracaoExterno");
					excludedFilters.Add("LjvLancamentoTipo|LJV_LANCAMENTO_TIPO.ID_INTEGRACAO_EXTERNO");
				}
				if (excludedFiltersLjvLancamentoTipo.Contains("LJV_LANCAMENTO_TIPO.ID_LANCAMENTO_TIPO"))
				{
					excludedFilters.Add("LjvLancamentoTipo|IdLancamentoTipo");
					excludedFilters.Add("LjvLancamentoTipo|LJV_LANCAMENTO_TIPO.ID_LANCAMENTO_TIPO");
				}
				if (excludedFiltersLjvLancamentoTipo.Contains("LJV_LANCAMENTO_TIPO.INATIVO"))
				{
					excludedFilters.Add("LjvLancamentoTipo|Inativo");
					excludedFilters.Add("LjvLancamentoTipo|LJV_LANCAMENTO_TIPO.INATIVO");
				}
				if (excludedFiltersLjvLancamentoTipo.Contains("LJV_LANCAMENTO_TIPO.INDICA_SAIDA"))
				{
					excludedFilters.Add("LjvLancamentoTipo|IndicaSaida");
					excludedFilters.Add("LjvLancamentoTipo|LJV_LANCAMENTO_TIPO.INDICA_SAIDA");
				}
			}

			// The child table is checked the same way, for its two columns.
			string[] excludedFiltersLjvLancamentoTipoLoja = GetEDM().GetFilteringDisabledList("LJV_LANCAMENTO_TIPO_LOJA");
			if (excludedFiltersLjvLancamentoTipoLoja.Length > 0)
			{
				if (excludedFiltersLjvLancamentoTipoLoja.Contains("LJV_LANCAMENTO_TIPO_LOJA.ID_LANCAMENTO_TIPO_LOJA"))
				{
					excludedFilters.Add("LjvLancamentoTipoLoja|IdLancamentoTipoLoja");
					excludedFilters.Add("LjvLancamentoTipoLoja|LJV_LANCAMENTO_TIPO_LOJA.ID_LANCAMENTO_TIPO_LOJA");
				}
				if (excludedFiltersLjvLancamentoTipoLoja.Contains("LJV_LANCAMENTO_TIPO_LOJA.INATIVO"))
				{
					excludedFilters.Add("LjvLancamentoTipoLoja|Inativo");
					excludedFilters.Add("LjvLancamentoTipoLoja|LJV_LANCAMENTO_TIPO_LOJA.INATIVO");
				}
			}

			return excludedFilters;
		}

		/// <summary>
		/// Adiciona uma pesquisa com a identificacao passada
		/// </summary>
		/// <param name="entitySearchId">Identificador da query que sera adicinada em memoria</param>
		/// <param name="searchDefinition">Query que sera adicionada em memoria</param>
		[Ignore]
		public void AddEntitySearchId(Guid entitySearchId, string searchDefinition)
		{
			// Stores the definition in the web cache under the Guid's string form. The
			// ByEntitySearchId methods read it back with the same key.
			Beltaro.Tools.WebCacheHelper.AddWebCache(entitySearchId.ToString(), searchDefinition);
		}

		/// <summary>
		/// Remove uma pesquisa com a identificacao passada
		/// </summary>
		[Ignore]
		public void RemoveEntitySearchId(Guid entitySearchId)
		{
			// Removes the cached definition stored under the Guid's string form.
			Beltaro.Tools.WebCacheHelper.RemoveWebCache(entitySearchId.ToString());
		}


		[Ignore]
		public IQueryable<LjvLancamentoTipo> GetLjvLancamentoTipoByEntitySearchId(Guid entitySearchId)
		{
			// The "as string" cast gives null when the cache returns nothing or a non-string. The
			// search then runs with no conditions.
			string serializedEntitySearch = Beltaro.Tools.WebCacheHelper.GetWebCache(entitySearchId.ToString()) as string;
			return GetLjvLancamentoTipoByEntitySearch(serializedEntitySearch);
		}

		[Ignore]
		public IQueryable<LjvLancamentoTipoLoja> GetLjvLancamentoTipoLojaByEntitySearchId(Guid entitySearchId)
		{
			string serializedEntitySearch = Beltaro.Tools.WebCacheHelper.GetWebCache(entitySearchId.ToString()) as string;
			return GetLjvLancamentoTipoLojaByEntitySearch(serializedEntitySearch);
		}


		[Ignore]
		public IQueryable<LjvLancamentoTipo> GetLjvLancamentoTipoByEntitySearchIdNoAssociations(Guid entitySearchId)
		{
			string serializedEntitySearch = Beltaro.Tools.WebCacheHelper.GetWebCache(entitySearchId.ToString()) as string;
			return GetLjvLancamentoTipoByEntitySearchNoAssociations(serializedEntitySearch);
		}

		[Ignore]
		public IQueryable<LjvLancamentoTipoLoja> GetLjvLancamentoTipoLojaByEntitySearchIdNoAssociations(Guid entitySearchId)
		{
			string serializedEntitySearch = Beltaro.Tools.WebCacheHelper.GetWebCache(entitySearchId.ToString()) as string;
			return GetLjvLancamentoTipoLojaByEntitySearchNoAssociations(serializedEntitySearch);
		}


		/// <summary>
		/// Turns the example entity's values into search conditions, serializes them and reuses
		/// GetLjvLancamentoTipoByEntitySearch, so the same authorization and excluded-filter
		/// handling apply.
		/// </summary>
		[Ignore]
		public IQueryable<LjvLancamentoTipo> GetLjvLancamentoTipoByExample(LjvLancamentoTipo entity)
		{
			List<EntitySearch> entitySearch = EntitySearch.ReadQueryFromEntityObject(entity);
			string serializedEntitySearch = Beltaro.Tools.SerializationManager<List<EntitySearch>>.ObjectToString(entitySearch);
			return this.GetLjvLancamentoTipoByEntitySearch(serializedEntitySearch);
		}

		/// <summary>
		/// Same as the tipo version, built from an example LjvLancamentoTipoLoja and routed through
		/// the Loja entity search.
		/// </summary>
		[Ignore]
		public IQueryable<LjvLancamentoTipoLoja> GetLjvLancamentoTipoLojaByExample(LjvLancamentoTipoLoja entity)
		{
			List<EntitySearch> entitySearch = EntitySearch.ReadQueryFromEntityObject(entity);
			string serializedEntitySearch = Beltaro.Tools.SerializationManager<List<EntitySearch>>.ObjectToString(entitySearch);
			return this.GetLjvLancamentoTipoLojaByEntitySearch(serializedEntitySearch);
		}


		/// <summary>
		/// Builds conditions from the example entity and runs them through the NoAssociations
		/// search.
		/// </summary>
		[Ignore]
		public IQueryable<LjvLancamentoTipo> GetLjvLancamentoTipoByExampleNoAssociations(LjvLancamentoTipo entity)
		{
			List<EntitySearch> entitySearch = EntitySearch.ReadQueryFromEntityObject(entity);
			string serializedEntitySearch = Beltaro.Tools.SerializationManager<List<EntitySearch>>.ObjectToString(entitySearch);
			return this.GetLjvLancamentoTipoByEntitySearchNoAssociations(serializedEntitySearch);
		}

		[Ignore]
		public IQueryable<LjvLancamentoTipoLoja> GetLjvLancamentoTipoLojaByExampleNoAssociations(LjvLancamentoTipoLoja entity)
		{
			List<EntitySearch> entitySearch = EntitySearch.ReadQueryFromEntityObject(entity);
			string serializedEntitySearch = Beltaro.Tools.SerializationManager<List<EntitySearch>>.ObjectToString(entitySearch);
			return this.GetLjvLancamentoTipoLojaByEntitySearchNoAssociations(serializedEntitySearch);
		}

		/// <summary>
		/// Builds a one-condition search, IdLancamentoTipo == key, and returns the first matching
		/// row or null when none matches. Example: key 3 runs a search for IdLancamentoTipo == 3
		/// and returns that tipo or null.
		/// </summary>
		[Ignore]
		public LjvLancamentoTipo GetLjvLancamentoTipoByKey(Int16 idLancamentoTipo)
		{
			List<EntitySearch> entitySearch = new List<EntitySearch>();

			EntitySearch entitySearchKeyIdLancamentoTipoDeLjvLancamentoTipo = new EntitySearch("LjvLancamentoTipo");
			entitySearchKeyIdLancamentoTipoDeLjvLancamentoTipo.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Field, "IdLancamentoTipo"));
			entitySearchKeyIdLancamentoTipoDeLjvLancamentoTipo.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Operator, "=="));
			entitySearchKeyIdLancamentoTipoDeLjvLancamentoTipo.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Value, idLancamentoTipo));
			entitySearch.Add(entitySearchKeyIdLancamentoTipoDeLjvLancamentoTipo);

			string serializedEntitySearch = Beltaro.Tools.SerializationManager<List<EntitySearch>>.ObjectToString(entitySearch);
			var data =
				this.GetLjvLancamentoTipoByEntitySearchNoAssociations(serializedEntitySearch).Select(e => e).FirstOrDefault();
			return data;
		}

		/// <summary>
		/// Same as GetLjvLancamentoTipoByKey, with an Int32 IdLancamentoTipoLoja through the Loja
		/// NoAssociations search.
		/// </summary>
		[Ignore]
		public LjvLancamentoTipoLoja GetLjvLancamentoTipoLojaByKey(Int32 idLancamentoTipoLoja)
		{
			List<EntitySearch> entitySearch = new List<EntitySearch>();

			EntitySearch entitySearchKeyIdLancamentoTipoLojaDeLjvLancamentoTipoLoja = new EntitySearch("LjvLancamentoTipoLoja");
			entitySearchKeyIdLancamentoTipoLojaDeLjvLancamentoTipoLoja.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Field, "IdLancamentoTipoLoja"));
			entitySearchKeyIdLancamentoTipoLojaDeLjvLancamentoTipoLoja.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Operator, "=="));
			entitySearchKeyIdLancamentoTipoLojaDeLjvLancamentoTipoLoja.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Value, idLancamentoTipoLoja));
			entitySearch.Add(entitySearchKeyIdLancamentoTipoLojaDeLjvLancamentoTipoLoja);

			string serializedEntitySearch = Beltaro.Tools.SerializationManager<List<EntitySearch>>.ObjectToString(entitySearch);
			var data =
				this.GetLjvLancamentoTipoLojaByEntitySearchNoAssociations(serializedEntitySearch).Select(e => e).FirstOrDefault();
			return data;
		}


		/// <summary>
		/// Steps run in order: authorize, deserialize (an empty string means no conditions), drop
		/// conditions on filter-disabled columns, then map entity fields to data keys. Next it
		/// builds Entity SQL over the alias "it", joins any jEntitySearch expression with And, and
		/// falls back to "true" when no filter remains.
		/// </summary>
		[Ignore]
		[LjvLancamentoTipoQueryCustomAuthorizationAuto]
		public IQueryable<LjvLancamentoTipo> GetLjvLancamentoTipoByEntitySearch(string serializedEntitySearch, string jEntitySearch = "")
		{
			if (!this.IsSecure && !(this.AuthorizationContext != null && this.ServiceContext != null && this.ServiceContext.Operation != null && this.ServiceContext.Operation.Name == "GetLjvLancamentoTipoByEntitySearch"))
			{
				var authResultGetLjvLancamentoTipoByEntitySearch = new LjvLancamentoTipoQueryCustomAuthorizationAutoAttribute().Authorize(this);
				if (authResultGetLjvLancamentoTipoByEntitySearch != AuthorizationResult.Allowed)
					throw new DomainException(authResultGetLjvLancamentoTipoByEntitySearch.ErrorMessage);
				else
					this.IsSecure = true;
			}

			// Convert the json string to entitySearch
			List<EntitySearch> entitySearch = serializedEntitySearch.IsNullOrEmpty() ? new List<EntitySearch>() : Beltaro.Tools.SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);

			string entitySearchString = string.Empty;
			List<ObjectParameter> parameters = new List<ObjectParameter>();

			// Remove excluded filters (if any)
			EntitySearch.AdjustExcludedFilters(entitySearch, GetExcludedFilters());

			// Replace pseudo-entity LjvLancamentoTipo in filters
			List<EntitySearch> list = EntitySearch.ReplaceFieldToFilterDataKey(entitySearch, typeof(LjvLancamentoTipo), /*controlar referencia ciclica: */true);

			// GetEntityQueryExpression fills entitySearchString and appends ObjectParameters. The
			// jEntitySearch conversion below appends to the same list, and the whole list is
			// passed as one array to Where.
			DbContextExtensions.GetEntityQueryExpression(list, ref entitySearchString, parameters, "", "it");
			if (!jEntitySearch.IsNullOrEmpty())
			{
				string jEntitySearchString = EntityFilterHelper.JExpressionToEntitySql(GetEDM(), jEntitySearch, parameters);
				// Example: a base filter A and a j-filter B give "A And B"; when the base is
				// empty, the result is just B.
				if (!jEntitySearchString.IsNullOrEmpty())
					entitySearchString = entitySearchString + (entitySearchString.IsNullOrEmpty() ? "" : " And ") + jEntitySearchString;
			}
			if (entitySearchString.IsNullOrEmpty())
				entitySearchString = "true";

			var data =
				from entity0 in DbContext.LJV_LANCAMENTO_TIPO.Where(entitySearchString, parameters.ToArray())
				join entity0Al1 in DbContext.LCF_OPERACAO_FINALIDADE on entity0.LCF_OPERACAO_FINALIDADE equals entity0Al1 into l1
				from e1 in l1.DefaultIfEmpty()
				select new LjvLancamentoTipo
				{
					DescLancamento = entity0.DESC_LANCAMENTO,	// String
					DescNaoFiscal = entity0.DESC_NAO_FISCAL,	// String
					DescOperacaoFinalidade = e1.DESC_OPERACAO_FINALIDADE,	// String
					ExibeConferenciaCaixa = entity0.EXIBE_CONFERENCIA_CAIXA,	// Boolean
					IdIntegracaoExterno = entity0.ID_INTEGRACAO_EXTERNO,	// String
					IdLancamentoTipo = entity0.ID_LANCAMENTO_TIPO,	// Int16
					IdOperacaoFinalidade = (int?)e1.ID_OPERACAO_FINALIDADE,	// Nullable`1
					Inativo = entity0.INATIVO,	// Boolean
					IndicaSaida = entity0.INDICA_SAIDA	// Boolean
				};
			return data;
		}

		/// <summary>
		/// Builds the filter exactly as the tipo version does. The filter string, parameters and
		/// parsed search then go to LjvLancamentoTipoLoja.OnSearchingReplacement, which builds the
		/// query.
		/// </summary>
		[Ignore]
		[LjvLancamentoTipoLojaQueryCustomAuthorizationAuto]
		public IQueryable<LjvLancamentoTipoLoja> GetLjvLancamentoTipoLojaByEntitySearch(string serializedEntitySearch, string jEntitySearch = "")
		{
			if (!this.IsSecure && !(this.AuthorizationContext != null && this.ServiceContext != null && this.ServiceContext.Operation != null && this.ServiceContext.Operation.Name == "GetLjvLancamentoTipoLojaByEntitySearch"))
			{
				var authResultGetLjvLancamentoTipoLojaByEntitySearch = new LjvLancamentoTipoLojaQueryCustomAuthorizationAutoAttribute().Authorize(this);
				if (authResultGetLjvLancamentoTipoLojaByEntitySearch != AuthorizationResult.Allowed)
					throw new DomainException(authResultGetLjvLancamentoTipoLojaByEntitySearch.ErrorMessage);
				else
					this.IsSecure = true;
			}

			// Convert the json string to entitySearch
			List<EntitySearch> entitySearch = serializedEntitySearch.IsNullOrEmpty() ? new List<EntitySearch>() : Beltaro.Tools.SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);

			string entitySearchString = string.Empty;
			List<ObjectParameter> parameters = new List<ObjectParameter>();

			// Remove excluded filters (if any)
			EntitySearch.AdjustExcludedFilters(entitySearch, GetExcludedFilters());

			// Replace pseudo-entity LjvLancamentoTipoLoja in filters
			List<EntitySearch> list = EntitySearch.ReplaceFieldToFilterDataKey(entitySearch, typeof(LjvLancamentoTipoLoja), /*controlar referencia ciclica: */true);

			DbContextExtensions.GetEntityQueryExpression(list, ref entitySearchString, parameters, "", "it");
			if (!jEntitySearch.IsNullOrEmpty())
			{
				string jEntitySearchString = EntityFilterHelper.JExpressionToEntitySql(GetEDM(), jEntitySearch, parameters);
				if (!jEntitySearchString.IsNullOrEmpty())
					entitySearchString = entitySearchString + (entitySearchString.IsNullOrEmpty() ? "" : " And ") + jEntitySearchString;
			}
			if (entitySearchString.IsNullOrEmpty())
				entitySearchString = "true";

			var data =
				LjvLancamentoTipoLoja.OnSearchingReplacement(DbContext, entitySearchString, parameters, entitySearch).Select(entity0 =>
				entity0);	// filter
			return data;
		}

		/// <summary>
		/// Same filter steps and joined query as GetLjvLancamentoTipoByEntitySearch, under its own
		/// operation name. GetLjvLancamentoTipoByKey reaches the data through this method.
		/// </summary>
		[Ignore]
		[LjvLancamentoTipoQueryCustomAuthorizationAuto]
		public IQueryable<LjvLancamentoTipo> GetLjvLancamentoTipoByEntitySearchNoAssociations(string serializedEntitySearch, string jEntitySearch = "")
		{
			if (!this.IsSecure && !(this.AuthorizationContext != null && this.ServiceContext != null && this.ServiceContext.Operation != null && this.ServiceContext.Operation.Name == "GetLjvLancamentoTipoByEntitySearchNoAssociations"))
			{
				var authResultGetLjvLancamentoTipoByEntitySearchNoAssociations = new LjvLancamentoTipoQueryCustomAuthorizationAutoAttribute().Authorize(this);
				if (authResultGetLjvLancamentoTipoByEntitySearchNoAssociations != AuthorizationResult.Allowed)
					throw new DomainException(authResultGetLjvLancamentoTipoByEntitySearchNoAssociations.ErrorMessage);
				else
					this.IsSecure = true;
			}

			// Convert the json string to entitySearch
			List<EntitySearch> entitySearch = serializedEntitySearch.IsNullOrEmpty() ? new List<EntitySearch>() : Beltaro.Tools.SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);

			string entitySearchString = string.Empty;
			List<ObjectParameter> parameters = new List<ObjectParameter>();

			// Remove excluded filters (if any)
			EntitySearch.AdjustExcludedFilters(entitySearch, GetExcludedFilters());

			// Replace pseudo-entity LjvLancamentoTipo in filters
			List<EntitySearch> list = EntitySearch.ReplaceFieldToFilterDataKey(entitySearch, typeof(LjvLancamentoTipo), /*controlar referencia ciclica: */true);

			DbContextExtensions.GetEntityQueryExpression(list, ref entitySearchString, parameters, "", "it");
			if (!jEntitySearch.IsNullOrEmpty())
			{
				string jEntitySearchString = EntityFilterHelper.JExpressionToEntitySql(GetEDM(), jEntitySearch, parameters);
				if (!jEntitySearchString.IsNullOrEmpty())
					entitySearchString = entitySearchString + (entitySearchString.IsNullOrEmpty() ? "" : " And ") + jEntitySearchString;
			}
			if (entitySearchString.IsNullOrEmpty())
				entitySearchString = "true";

			var data =
				from entity0 in DbContext.LJV_LANCAMENTO_TIPO.Where(entitySearchString, parameters.ToArray())
				join entity0Al1 in DbContext.LCF_OPERACAO_FINALIDADE on entity0.LCF_OPERACAO_FINALIDADE equals entity0Al1 into l1
				from e1 in l1.DefaultIfEmpty()
				select new LjvLancamentoTipo
				{
					DescLancamento = entity0.DESC_LANCAMENTO,	// String
					DescNaoFiscal = entity0.DESC_NAO_FISCAL,	// String
					DescOperacaoFinalidade = e1.DESC_OPERACAO_FINALIDADE,	// String
					ExibeConferenciaCaixa = entity0.EXIBE_CONFERENCIA_CAIXA,	// Boolean
					IdIntegracaoExterno = entity0.ID_INTEGRACAO_EXTERNO,	// String
					IdLancamentoTipo = entity0.ID_LANCAMENTO_TIPO,	// Int16
					IdOperacaoFinalidade = (int?)e1.ID_OPERACAO_FINALIDADE,	// Nullable`1
					Inativo = entity0.INATIVO,	// Boolean
					IndicaSaida = entity0.INDICA_SAIDA	// Boolean
				};
			return data;
		}

		/// <summary>
		/// Same filter steps as the Loja entity search, under its own operation name.
		/// GetLjvLancamentoTipoLojaByKey reaches the data through this method.
		/// </summary>
		[Ignore]
		[LjvLancamentoTipoLojaQueryCustomAuthorizationAuto]
		public IQueryable<LjvLancamentoTipoLoja> GetLjvLancamentoTipoLojaByEntitySearchNoAssociations(string serializedEntitySearch, string jEntitySearch = "")
		{
			if (!this.IsSecure && !(this.AuthorizationContext != null && this.ServiceContext != null && this.ServiceContext.Operation != null && this.ServiceContext.Operation.Name == "GetLjvLancamentoTipoLojaByEntitySearchNoAssociations"))
			{
				var authResultGetLjvLancamentoTipoLojaByEntitySearchNoAssociations = new LjvLancamentoTipoLojaQueryCustomAuthorizationAutoAttribute().Authorize(this);
				if (authResultGetLjvLancamentoTipoLojaByEntitySearchNoAssociations != AuthorizationResult.Allowed)
					throw new DomainException(authResultGetLjvLancamentoTipoLojaByEntitySearchNoAssociations.ErrorMessage);
				else
					this.IsSecure = true;
			}

			// Convert the json string to entitySearch
			List<EntitySearch> entitySearch = serializedEntitySearch.IsNullOrEmpty() ? new List<EntitySearch>() : Beltaro.Tools.SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);

			string entitySearchString = string.Empty;
			List<ObjectParameter> parameters = new List<ObjectParameter>();

			// Remove excluded filters (if any)
			EntitySearch.AdjustExcludedFilters(entitySearch, GetExcludedFilters());

			// Replace pseudo-entity LjvLancamentoTipoLoja in filters
			List<EntitySearch> list = EntitySearch.ReplaceFieldToFilterDataKey(entitySearch, typeof(LjvLancamentoTipoLoja), /*controlar referencia ciclica: */true);

			DbContextExtensions.GetEntityQueryExpression(list, ref entitySearchString, parameters, "", "it");
			if (!jEntitySearch.IsNullOrEmpty())
			{
				string jEntitySearchString = EntityFilterHelper.JExpressionToEntitySql(GetEDM(), jEntitySearch, parameters);
				if (!jEntitySearchString.IsNullOrEmpty())
					entitySearchString = entitySearchString + (entitySearchString.IsNullOrEmpty() ? "" : " And ") + jEntitySearchString;
			}
			if (entitySearchString.IsNullOrEmpty())
				entitySearchString = "true";

			var data =
				LjvLancamentoTipoLoja.OnSearchingReplacement(DbContext, entitySearchString, parameters, entitySearch).Select(entity0 =>
				entity0);	// filter
			return data;
		}


		/// <summary>
		/// Applies the same filter as GetLjvLancamentoTipoByEntitySearch, then sorts by
		/// IdLancamentoTipo, because LINQ to Entities applies Skip only to a sorted query. Example:
		/// skip 20 and take 10 return rows 21 to 30 of the sorted result.
		/// </summary>
		[Ignore]
		[LjvLancamentoTipoQueryCustomAuthorizationAuto]
		public IQueryable<LjvLancamentoTipo> GetPagedLjvLancamentoTipo(string serializedEntitySearch, int skip, int take, string jEntitySearch = "")
		{
			if (!this.IsSecure && !(this.AuthorizationContext != null && this.ServiceContext != null && this.ServiceContext.Operation != null && this.ServiceContext.Operation.Name == "GetPagedLjvLancamentoTipo"))
			{
				var authResultGetPagedLjvLancamentoTipo = new LjvLancamentoTipoQueryCustomAuthorizationAutoAttribute().Authorize(this);
				if (authResultGetPagedLjvLancamentoTipo != AuthorizationResult.Allowed)
					throw new DomainException(authResultGetPagedLjvLancamentoTipo.ErrorMessage);
				else
					this.IsSecure = true;
			}

			// Convert the json string to entitySearch
			List<EntitySearch> entitySearch = serializedEntitySearch.IsNullOrEmpty() ? new List<EntitySearch>() : Beltaro.Tools.SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);

			string entitySearchString = string.Empty;
			List<ObjectParameter> parameters = new List<ObjectParameter>();

			// Remove excluded filters (if any)
			EntitySearch.AdjustExcludedFilters(entitySearch, GetExcludedFilters());

			// Replace pseudo-entity LjvLancamentoTipo in filters
			List<EntitySearch> list = EntitySearch.ReplaceFieldToFilterDataKey(entitySearch, typeof(LjvLancamentoTipo), /*controlar referencia ciclica: */true);

			DbContextExtensions.GetEntityQueryExpression(list, ref entitySearchString, parameters, "", "it");
			if (!jEntitySearch.IsNullOrEmpty())
			{
				string jEntitySearchString = EntityFilterHelper.JExpressionToEntitySql(GetEDM(), jEntitySearch, parameters);
				if (!jEntitySearchString.IsNullOrEmpty())
					entitySearchString = entitySearchString + (entitySearchString.IsNullOrEmpty() ? "" : " And ") + jEntitySearchString;
			}
			if (entitySearchString.IsNullOrEmpty())
				entitySearchString = "true";

			var data =
				(
				from entity0 in DbContext.LJV_LANCAMENTO_TIPO.Where(entitySearchString, parameters.ToArray())
				join entity0Al1 in DbContext.LCF_OPERACAO_FINALIDADE on entity0.LCF_OPERACAO_FINALIDADE equals entity0Al1 into l1
				from e1 in l1.DefaultIfEmpty()
				select new LjvLancamentoTipo
				{
					DescLancamento = entity0.DESC_LANCAMENTO,	// String
					DescNaoFiscal = entity0.DESC_NAO_FISCAL,	// String
					DescOperacaoFinalidade = e1.DESC_OPERACAO_FINALIDADE,	// String
					ExibeConferenciaCaixa = entity0.EXIBE_CONFERENCIA_CAIXA,	// Boolean
					IdIntegracaoExterno = entity0.ID_INTEGRACAO_EXTERNO,	// String
					IdLancamentoTipo = entity0.ID_LANCAMENTO_TIPO,	// Int16
					IdOperacaoFinalidade = (int?)e1.ID_OPERACAO_FINALIDADE,	// Nullable`1
					Inativo = entity0.INATIVO,	// Boolean
					IndicaSaida = entity0.INDICA_SAIDA	// Boolean
				}
				)
				.OrderBy(e => e.IdLancamentoTipo).Skip(skip).Take(take);
			return data;
		}

		/// <summary>
		/// A paged version of the search. The rows come already loaded from the use case; ordering
		/// them by IdLancamentoTipoLoja gives a stable order before skip and take are applied.
		/// </summary>
		[Ignore]
		[LjvLancamentoTipoLojaQueryCustomAuthorizationAuto]
		public IQueryable<LjvLancamentoTipoLoja> GetPagedLjvLancamentoTipoLoja(string serializedEntitySearch, int skip, int take, string jEntitySearch = "")
		{
			if (!this.IsSecure && !(this.AuthorizationContext != null && this.ServiceContext != null && this.ServiceContext.Operation != null && this.ServiceContext.Operation.Name == "GetPagedLjvLancamentoTipoLoja"))
			{
				var authResultGetPagedLjvLancamentoTipoLoja = new LjvLancamentoTipoLojaQueryCustomAuthorizationAutoAttribute().Authorize(this);
				if (authResultGetPagedLjvLancamentoTipoLoja != AuthorizationResult.Allowed)
					throw new DomainException(authResultGetPagedLjvLancamentoTipoLoja.ErrorMessage);
				else
					this.IsSecure = true;
			}

			// Convert the json string to entitySearch
			List<EntitySearch> entitySearch = serializedEntitySearch.IsNullOrEmpty() ? new List<EntitySearch>() : Beltaro.Tools.SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);

			string entitySearchString = string.Empty;
			List<ObjectParameter> parameters = new List<ObjectParameter>();

			// Remove excluded filters (if any)
			EntitySearch.AdjustExcludedFilters(entitySearch, GetExcludedFilters());

			// Replace pseudo-entity LjvLancamentoTipoLoja in filters
			List<EntitySearch> list = EntitySearch.ReplaceFieldToFilterDataKey(entitySearch, typeof(LjvLancamentoTipoLoja), /*controlar referencia ciclica: */true);

			DbContextExtensions.GetEntityQueryExpression(list, ref entitySearchString, parameters, "", "it");
			if (!jEntitySearch.IsNullOrEmpty())
			{
				string jEntitySearchString = EntityFilterHelper.JExpressionToEntitySql(GetEDM(), jEntitySearch, parameters);
				if (!jEntitySearchString.IsNullOrEmpty())
					entitySearchString = entitySearchString + (entitySearchString.IsNullOrEmpty() ? "" : " And ") + jEntitySearchString;
			}
			if (entitySearchString.IsNullOrEmpty())
				entitySearchString = "true";

			// Example: skip 0 and take 25 return the first 25 rows by ascending
			// IdLancamentoTipoLoja.
			var data =
				LjvLancamentoTipoLoja.OnSearchingReplacement(DbContext, entitySearchString, parameters, entitySearch).Select(entity0 =>
				entity0).OrderBy(entity0 => entity0.IdLancamentoTipoLoja).Skip(skip).Take(take);	// filter
			return data;
		}

		/// <summary>
		/// Builds the filter the same way as the tipo entity search, without a jEntitySearch
		/// argument, and counts rows of the same left join. The number therefore matches the rows
		/// GetPagedLjvLancamentoTipo pages through for the same search when no j-filter is given.
		/// </summary>
		[Ignore]
		public int GetLjvLancamentoTipoCounting(string serializedEntitySearch)
		{
			// Convert the json string to entitySearch
			List<EntitySearch> entitySearch = serializedEntitySearch.IsNullOrEmpty() ? new List<EntitySearch>() : Beltaro.Tools.SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);

			string entitySearchString = string.Empty;
			List<ObjectParameter> parameters = new List<ObjectParameter>();

			// Remove excluded filters (if any)
			EntitySearch.AdjustExcludedFilters(entitySearch, GetExcludedFilters());

			// Replace pseudo-entity LjvLancamentoTipo in filters
			List<EntitySearch> list = EntitySearch.ReplaceFieldToFilterDataKey(entitySearch, typeof(LjvLancamentoTipo), /*controlar referencia ciclica: */true);

			DbContextExtensions.GetEntityQueryExpression(list, ref entitySearchString, parameters, "", "it");
			if (entitySearchString.IsNullOrEmpty())
				entitySearchString = "true";

			var data =
				from entity0 in DbContext.LJV_LANCAMENTO_TIPO.Where(entitySearchString, parameters.ToArray())
				join entity0Al1 in DbContext.LCF_OPERACAO_FINALIDADE on entity0.LCF_OPERACAO_FINALIDADE equals entity0Al1 into l1
				from e1 in l1.DefaultIfEmpty()
				select new
				{
					entity0,
					entity0Al1 = e1
				};

			// Each joined row maps to the constant 1 before Count, so the database returns a
			// single number instead of the rows.
			return data.Select(h__TransparentIdentifier0 => 1).Count();
		}


		/// <summary>
		/// base.Submit calls this for each update entry of a LjvLancamentoTipo. The change is
		/// staged on the shared context with no original entity and no parent. Nothing is written
		/// until PersistChangeSet saves.
		/// </summary>
		[Update]
		[LjvLancamentoTipoUpdateCustomAuthorizationAuto]
		public void UpdateLjvLancamentoTipo(LjvLancamentoTipo entity)
		{
			if (!this.IsSecure && !(this.AuthorizationContext != null && this.ServiceContext != null && this.ServiceContext.Operation != null && this.ServiceContext.Operation.Name == "UpdateLjvLancamentoTipo"))
			{
				var authResultLjvLancamentoTipoUpdateCustomAutoAttribute = new LjvLancamentoTipoUpdateCustomAuthorizationAutoAttribute().Authorize(this);
				if (authResultLjvLancamentoTipoUpdateCustomAutoAttribute != AuthorizationResult.Allowed)
					throw new DomainException(authResultLjvLancamentoTipoUpdateCustomAutoAttribute.ErrorMessage);
				else
					this.IsSecure = true;
			}
			entity.ApplyChanges(DbContext, null, ChangeOperation.Update, null);
		}
		/// <summary>
		/// Stages an insert of the tipo on the shared context. Its generated key is read back by
		/// RefreshKeys in Submit after the save.
		/// </summary>
		[Insert]
		[LjvLancamentoTipoInsertCustomAuthorizationAuto]
		public void InsertLjvLancamentoTipo(LjvLancamentoTipo entity)
		{
			if (!this.IsSecure && !(this.AuthorizationContext != null && this.ServiceContext != null && this.ServiceContext.Operation != null && this.ServiceContext.Operation.Name == "InsertLjvLancamentoTipo"))
			{
				var authResultLjvLancamentoTipoInsertCustomAutoAttribute = new LjvLancamentoTipoInsertCustomAuthorizationAutoAttribute().Authorize(this);
				if (authResultLjvLancamentoTipoInsertCustomAutoAttribute != AuthorizationResult.Allowed)
					throw new DomainException(authResultLjvLancamentoTipoInsertCustomAutoAttribute.ErrorMessage);
				else
					this.IsSecure = true;
			}
			entity.ApplyChanges(DbContext, null, ChangeOperation.Insert, null);
		}
		/// <summary>
		/// Stages a delete of the tipo on the shared context; it is written by the save in
		/// PersistChangeSet.
		/// </summary>
		[Delete]
		[LjvLancamentoTipoDeleteCustomAuthorizationAuto]
		public void DeleteLjvLancamentoTipo(LjvLancamentoTipo entity)
		{
			if (!this.IsSecure && !(this.AuthorizationContext != null && this.ServiceContext != null && this.ServiceContext.Operation != null && this.ServiceContext.Operation.Name == "DeleteLjvLancamentoTipo"))
			{
				var authResultLjvLancamentoTipoDeleteCustomAutoAttribute = new LjvLancamentoTipoDeleteCustomAuthorizationAutoAttribute().Authorize(this);
				if (authResultLjvLancamentoTipoDeleteCustomAutoAttribute != AuthorizationResult.Allowed)
					throw new DomainException(authResultLjvLancamentoTipoDeleteCustomAutoAttribute.ErrorMessage);
				else
					this.IsSecure = true;
			}
			entity.ApplyChanges(DbContext, null, ChangeOperation.Delete, null);
		}

		/// <summary>
		/// Stages an update of the loja with its parent tipo passed to ApplyChanges. The update is
		/// skipped when that parent is being deleted in the same change set.
		/// </summary>
		[Update]
		[LjvLancamentoTipoLojaUpdateCustomAuthorizationAuto]
		public void UpdateLjvLancamentoTipoLoja(LjvLancamentoTipoLoja entity)
		{
			if (!this.IsSecure && !(this.AuthorizationContext != null && this.ServiceContext != null && this.ServiceContext.Operation != null && this.ServiceContext.Operation.Name == "UpdateLjvLancamentoTipoLoja"))
			{
				var authResultLjvLancamentoTipoLojaUpdateCustomAutoAttribute = new LjvLancamentoTipoLojaUpdateCustomAuthorizationAutoAttribute().Authorize(this);
				if (authResultLjvLancamentoTipoLojaUpdateCustomAutoAttribute != AuthorizationResult.Allowed)
					throw new DomainException(authResultLjvLancamentoTipoLojaUpdateCustomAutoAttribute.ErrorMessage);
				else
					this.IsSecure = true;
			}
			// Example: a set that deletes tipo 5 and updates one of its lojas stages only the
			// delete. A loja with no parent, or handled before any change set exists, is always
			// staged.
			if (!(!entity.LjvLancamentoTipo.IsNull() && !this.ChangeSet.IsNull() && this.ChangeSet.GetChangeOperation(entity.LjvLancamentoTipo) == ChangeOperation.Delete))
			{
				entity.ApplyChanges(DbContext, null, ChangeOperation.Update, entity.LjvLancamentoTipo);
			}
		}
		/// <summary>
		/// Stages an insert of the loja under its parent. It is skipped when the parent is being
		/// deleted in the same change set.
		/// </summary>
		[Insert]
		[LjvLancamentoTipoLojaInsertCustomAuthorizationAuto]
		public void InsertLjvLancamentoTipoLoja(LjvLancamentoTipoLoja entity)
		{
			if (!this.IsSecure && !(this.AuthorizationContext != null && this.ServiceContext != null && this.ServiceContext.Operation != null && this.ServiceContext.Operation.Name == "InsertLjvLancamentoTipoLoja"))
			{
				var authResultLjvLancamentoTipoLojaInsertCustomAutoAttribute = new LjvLancamentoTipoLojaInsertCustomAuthorizationAutoAttribute().Authorize(this);
				if (authResultLjvLancamentoTipoLojaInsertCustomAutoAttribute != AuthorizationResult.Allowed)
					throw new DomainException(authResultLjvLancamentoTipoLojaInsertCustomAutoAttribute.ErrorMessage);
				else
					this.IsSecure = true;
			}
			if (!(!entity.LjvLancamentoTipo.IsNull() && !this.ChangeSet.IsNull() && this.ChangeSet.GetChangeOperation(entity.LjvLancamentoTipo) == ChangeOperation.Delete))
			{
				entity.ApplyChanges(DbContext, null, ChangeOperation.Insert, entity.LjvLancamentoTipo);
			}
		}
		/// <summary>
		/// Stages a delete of the loja. When its parent is being deleted in the same change set,
		/// this delete is not staged on its own.
		/// </summary>
		[Delete]
		[LjvLancamentoTipoLojaDeleteCustomAuthorizationAuto]
		public void DeleteLjvLancamentoTipoLoja(LjvLancamentoTipoLoja entity)
		{
			if (!this.IsSecure && !(this.AuthorizationContext != null && this.ServiceContext != null && this.ServiceContext.Operation != null && this.ServiceContext.Operation.Name == "DeleteLjvLancamentoTipoLoja"))
			{
				var authResultLjvLancamentoTipoLojaDeleteCustomAutoAttribute = new LjvLancamentoTipoLojaDeleteCustomAuthorizationAutoAttribute().Authorize(this);
				if (authResultLjvLancamentoTipoLojaDeleteCustomAutoAttribute != AuthorizationResult.Allowed)
					throw new DomainException(authResultLjvLancamentoTipoLojaDeleteCustomAutoAttribute.ErrorMessage);
				else
					this.IsSecure = true;
			}
			if (!(!entity.LjvLancamentoTipo.IsNull() && !this.ChangeSet.IsNull() && this.ChangeSet.GetChangeOperation(entity.LjvLancamentoTipo) == ChangeOperation.Delete))
			{
				entity.ApplyChanges(DbContext, null, ChangeOperation.Delete, entity.LjvLancamentoTipo);
			}
		}

	}

}
