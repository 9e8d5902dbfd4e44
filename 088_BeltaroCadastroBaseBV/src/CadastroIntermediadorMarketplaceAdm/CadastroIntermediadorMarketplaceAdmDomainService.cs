/*
 * Serves TbcIntermediadorTransacao records and their TbcIntermediadorTransacaoFilial children
 * through a domain service over a lazily created Entity Framework context, plus three lookup
 * queries. Search queries deserialize an EntitySearch, drop excluded filters, turn it into a
 * string filter with parameters, optionally append a second filter from jEntitySearch, and project
 * rows into the entity types. Writes reach Submit, which prunes the change set, can record
 * temporary-to-real key pairs, and lets the framework call the Insert, Update and Delete methods
 * and then PersistChangeSet, whose transaction scope Submit completes or discards. Instance fields
 * carry the context, IsSecure, the current change set and the open scope between these calls.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Data;
using System.Data.Entity;
using System.Data.Entity.Core.Objects;
using System.Linq.Expressions;
using System.Reflection;
using System.ServiceModel.DomainServices.Hosting;
using System.ServiceModel.DomainServices.Server;
using System.Transactions;
using Beltaro.Data;
using Beltaro.Tools;
using Beltaro.LinqExtensions;

namespace Beltaro.CadastroBase.BV.CadastroIntermediadorMarketplaceAdm
{
    /// <summary>
    /// Exposed to clients through the domain service framework; other server code can also call its
    /// public helpers such as SaveEntities, SubmitData and GetEDM directly on an instance.
    /// </summary>
    [ EnableClientAccess()]

    [System.ServiceModel.DomainServices.DomainIdentifier("ProcessorOverviewCadastroIntermediadorMarketplaceAdmDomainService", CodeProcessor = typeof(MethodPatchingCodeProcessor))]
    public class CadastroIntermediadorMarketplaceAdmDomainService : DomainService, IDataServiceContext
    {
        /// <summary>
        /// Set once Initialize(DomainServiceContext) has run its body, so repeat calls, such as the
        /// one SubmitData makes on an already initialized service, do nothing.
        /// </summary>
        private bool _isInitialized = false;           
        /// <summary>
        /// Stored by the constructor and used only when the DbContext getter creates a context;
        /// once a context exists, this value is no longer read.
        /// </summary>
        private string connectionString;	  			
        /// <summary>
        /// Static, so one helper instance, once created, is shared by every service instance in the
        /// process.
        /// </summary>
        private static Beltaro.Tools.ISecurityHelper _securityHelper;
		private bool _hasGpeconControl;
        /// <summary>
        /// Once any operation's authorization check passes, this becomes true and every later check
        /// in the same instance is skipped, whichever operation it guards; a caller can also set it
        /// beforehand so the checks never run.
        /// </summary>
        public bool IsSecure { get; set; }
        /// <summary>
        /// Handed both to the created context and to the security helper; null when a constructor
        /// without headers was used.
        /// </summary>
        public Dictionary<string, string> Headers { get; set; }

        [IgnoreAttribute()]
        private static Beltaro.Tools.ISecurityHelper SecurityHelper
        {
            get
            {
                // If GetInstance throws, the exception is discarded and the field stays null, so
                // this read returns null and the next read tries to create the helper again.
                if (_securityHelper == null)
                {
                    try
                    {
	                    _securityHelper = Beltaro.Tools.ImplementationHelper<Beltaro.Tools.ISecurityHelper>.GetInstance("SecurityHelper",
	                                                                                     "Beltaro.Business.Tools");
                    }
                    catch
                    {
                    }
                }

                return _securityHelper;
            }
        }

		/// <summary>
		/// Only meaningful after the DbContext getter has created a context; see the assignment
		/// there.
		/// </summary>
		public bool HasGpeconControl
		{
			get
			{
				return _hasGpeconControl;
			}
		}  					

        /// <summary>
        /// Either the context injected through a constructor or the one the DbContext getter
        /// creates; InvokeSaveChanges and Dispose read this field directly so that they never force
        /// a context into existence.
        /// </summary>
        private Beltaro.Administrativo.BM.BeltaroAdministrativo _dbContext;
		protected Beltaro.Administrativo.BM.BeltaroAdministrativo DbContext
		{
			get
			{
				// This branch runs only when no context was injected, so for an injected context
				// _hasGpeconControl stays false for the whole life of the instance.
				if (_dbContext == null)
				{
					// The command timeout is set on the underlying ObjectContext in seconds, 180
					// here. Flag examples: a multi-Gpecon user with IdGpecon 4 and IdBeltaro 4
					// gives false, with IdGpecon 5 and IdBeltaro 4 gives true; a single-Gpecon
					// user with IdGpecon 0 gives false and with IdGpecon 5 gives true.
					_dbContext = new Beltaro.Administrativo.BM.BeltaroAdministrativo(connectionString, this.Headers);
					((System.Data.Entity.Infrastructure.IObjectContextAdapter)_dbContext).ObjectContext.CommandTimeout = 180;

					// This flag is set only when the context is first created. Reading
					// HasGpeconControl before DbContext has been accessed returns false. The rule
					// is: the Gpecon id must be positive, and a multi-Gpecon user must also have a
					// Gpecon id that differs from IdBeltaro.
					_hasGpeconControl = (
						                    (_dbContext.IsUserMultiGpecon && _dbContext.IdGpecon != _dbContext.IdBeltaro) ||
						                    !_dbContext.IsUserMultiGpecon) && _dbContext.IdGpecon > 0;
					}		
					return _dbContext;
					}
		      }	  
		/// <summary>
		/// Full name of the assembly that defines the context type, read from the type itself so it
		/// always matches the assembly actually loaded.
		/// </summary>
		public string GetModelAssemblyName()
		{
			return typeof(Beltaro.Administrativo.BM.BeltaroAdministrativo).Assembly.FullName;
			}	  
		/// <summary>
		/// Reading Database goes through the DbContext getter, so it creates the context if none
		/// exists yet.
		/// </summary>
		public Database Database
		{
			get
			{
				return DbContext.Database;
			}
		}

        /// <summary>
        /// The three shorter constructors forward to the full one, filling missing arguments with
        /// an empty string or null; no context is built at construction time.
        /// </summary>
        public CadastroIntermediadorMarketplaceAdmDomainService()
              :this("", null, null)
        {
        }

		public CadastroIntermediadorMarketplaceAdmDomainService(string connectionString)
              :this(connectionString, null, null)
        {
        }

        public CadastroIntermediadorMarketplaceAdmDomainService(Dictionary<string, string> headers)
            : this("", null, headers)
        {
        }

		public CadastroIntermediadorMarketplaceAdmDomainService(Beltaro.Administrativo.BM.BeltaroAdministrativo dataContext, Dictionary<string, string> headers)
    : this("", dataContext, headers)
        {
        }

        private bool[] _trueMetaCondition = new bool[] { true };
        private bool[] _falseMetaCondition = new bool[] { };

		/// <summary>
		/// True only for the duration of a SaveEntities call that asked for mapping; Submit reads
		/// it to decide whether to collect key pairs.
		/// </summary>
		private bool _controlKeyMapping = false;
        /// <summary>
        /// Filled by Submit and returned by SaveEntities; the same list instance is cleared at the
        /// start of each SaveEntities call, so a caller that keeps the returned reference sees it
        /// emptied by the next call.
        /// </summary>
        private List<DataKeyMapping> _keyMappings = new List<DataKeyMapping>();      

		/// <summary>
		/// Holds the change set as it stands after AdjustHierarchyForSaving; Submit stores it and
		/// GetChangeSet returns it.
		/// </summary>
		ChangeSet currentChangeSet = null;
	    /// <summary>
	    /// Opened in PersistChangeSet and completed or disposed in Submit; the field hands it
	    /// between them because the framework calls PersistChangeSet from inside base.Submit.
	    /// </summary>
	    TransactionScope transactionScope = null;

        /// <summary>
        /// Only stores arguments. A non-null dataContext becomes _dbContext and is disposed
        /// together with this service, so an injected context must not be used after the service is
        /// disposed.
        /// </summary>
        public CadastroIntermediadorMarketplaceAdmDomainService(string connectionString, Beltaro.Administrativo.BM.BeltaroAdministrativo dataContext, Dictionary<string, string> headers)
        {
			this.connectionString = connectionString;
			this.Headers = headers;
			_dbContext = dataContext;
		}

		/// <summary>
		/// Shorthand that always asks for key mapping.
		/// </summary>
		[IgnoreAttribute()]
		public List<DataKeyMapping> SaveEntities(List<ChangeSetEntry> changeSetEntries)
		{
			return this.SaveEntities(changeSetEntries, true);
		}

		[IgnoreAttribute()]
		public List<DataKeyMapping> SaveEntities(List<ChangeSetEntry> changeSetEntries, bool ctrlKeyMapping)
		{            
            // An empty list returns null rather than an empty list, and nothing is initialized or
            // submitted, so callers must check for null.
            if (changeSetEntries.Count == 0) return null;

			// Uses the parameterless Initialize, the same one SubmitData falls back to when it has
			// no DomainServiceContext.
			this.Initialize();

			// Clearing before setting the flag keeps mappings from an earlier call out of this
			// result.
			this._keyMappings.Clear();
			this._controlKeyMapping = ctrlKeyMapping;

			this.Submit(new ChangeSet(changeSetEntries));

			// Reset so that later Submit calls not made through this method skip key collection.
			this._controlKeyMapping = false;

			return this._keyMappings;
		}

		#region TbcIntermediadorTransacao

		#endregion

		#region TbcIntermediadorTransacaoFilial

		#endregion

			/// <summary>
			/// The framework calls this when a client asks for a total count; the count runs as a
			/// database query over the given query.
			/// </summary>
			protected override int Count<T>(IQueryable<T> query)
			{
				return query.Count();
			}
		public override void Initialize(DomainServiceContext context)
        {
			// The guard makes a second call leave the framework context, the authorization context
			// and the proxy setting untouched.
			if (!this._isInitialized)
			{		             
				base.Initialize(context);
				// The authorization context must exist before any operation runs its check. The
				// DbContext read that follows creates the context if needed and turns off proxy
				// creation, so the context materializes plain instances of the model types rather
				// than generated subclasses.
				this.AuthorizationContext = this.CreateAuthorizationContext();
				#region OP_EX_0_DM024_BeforeInitializeDbContextInServerConstructor

				#endregion	

				#region Pos-OP_EX_0_DM024_BeforeInitializeDbContextInServerConstructor
				((System.Data.Entity.Infrastructure.IObjectContextAdapter)(object)this.DbContext).ObjectContext.ContextOptions.ProxyCreationEnabled = false;
				#endregion	
				#region OP_EX_0_DM024_AfterInitializeDbContextInServerConstructor

				#endregion

				_isInitialized = true;
			}
		}

		/// <summary>
		/// Null before any Submit; afterwards the pruned set of the last Submit, not the
		/// framework's ChangeSet property that the Filial write methods consult.
		/// </summary>
		[IgnoreAttribute()]
		public ChangeSet GetChangeSet()
		{
			return this.currentChangeSet;
		}

		[IgnoreAttribute()]
	    protected bool InvokeSaveChanges()
	    {
            #region OP_EX_0_DM024_BeforeInvokeSaveChanges
		    
            #endregion

            #region Pos-OP_EX_0_DM024_BeforeInvokeSaveChanges

            #endregion

	        // Saves through the raw field: when no context was ever created there is nothing to
	        // save and the method still reports true.
	        try
	        {
	            if (this._dbContext != null)
	                ((System.Data.Entity.DbContext)this._dbContext).SaveChanges();
	        }
	        catch (Exception ex)
	        {
	            // Any save failure is rethrown as a DomainException whose text GetCompleteMessage
	            // builds from the caught exception with the given prefix.
	            throw new System.ServiceModel.DomainServices.Server.DomainException(ex.GetCompleteMessage("Fail by saving data:"));
	        }

	        #region OP_EX_0_DM024_AfterInvokeSaveChanges

            #endregion

	        return true;
	    }

     	protected override void Dispose(bool disposing)
        {		
			if (disposing)
			{
				// Checking the field first means a service that never created or received a
				// context does not create one just to dispose it; an injected context is disposed
				// here as well.
				if (this._dbContext != null) 
				{                    
	    			#region OP_EX_0_DM024_BeforeDisposeDbContextInServerDestructor

    				#endregion

                    this.DbContext.Dispose();

	    			#region OP_EX_0_DM024_AfterDisposeDbContextInServerDestructor

    				#endregion
				}
			}
            base.Dispose(disposing);
        }

		[IgnoreAttribute()]
		public Beltaro.Administrativo.BM.BeltaroAdministrativo GetEDM()
		{
			return this.DbContext;
		}

		/// <summary>
		/// Applies one change to the context with the original entity and no parent; nothing
		/// reaches the database until SaveCustomChanges or a submit saves it.
		/// </summary>
		[IgnoreAttribute()]
		public void AddCustomChanges(Entity changedEntity, Entity originalEntity, ChangeOperation operation)
		{
            changedEntity.ApplyChanges(this.DbContext, originalEntity, operation, null);
        }

        private int CurrentIdBeltaro(string connection)
        {
	        if (SecurityHelper.IsNull())
                return 0;

            return SecurityHelper.GetCurrentIdBeltaro(connection, this.Headers) ?? 0;
        }

        private int CurrentIdGpEcon()
        {
            if (SecurityHelper.IsNull())
                return 0;

            return SecurityHelper.GetCurrentIdGpecon(this.Headers) ?? 0;
        }

        private int[] CurrentIdFiliais()
        {
			if (SecurityHelper.IsNull())
                return new int[] { };

            return SecurityHelper.GetCurrentUserBrandInfo(this.Headers)??new int[]{};
        }
		
		/// <summary>
		/// Wraps one entity change into a one-entry change set with id 0 and sends it through the
		/// full Submit pipeline, including hierarchy pruning and the entity save hooks, without key
		/// mapping.
		/// </summary>
		[IgnoreAttribute()]
		public void SubmitData(DomainServiceContext context, Entity changedEntity, Entity originalEntity, ChangeOperation operation)
		{			
			ChangeSetEntry[] changeSetEntries;
				
			// ChangeOperation is converted to DomainOperation by member name through Enum.Parse,
			// so a name missing from DomainOperation throws ArgumentException. HasMemberChanges is
			// forced true so the framework treats the entry as changed.
			changeSetEntries = new[] { new ChangeSetEntry(0, changedEntity, originalEntity, (DomainOperation)Enum.Parse(typeof(DomainOperation), operation.ToString())) { HasMemberChanges = true } };

			// A null context falls back to the parameterless Initialize; a non-null one runs
			// Initialize(DomainServiceContext), which does nothing if the service is already
			// initialized.
			if (context == null)
				this.Initialize();
			else
				this.Initialize(context);

            this.Submit(new ChangeSet(changeSetEntries));
		}

		[IgnoreAttribute()]
	    public void SubmitData(DomainServiceContext context, List<EntityChange> entityChanges)
	    {
	        // An empty list returns without initializing or submitting anything.
	        if (entityChanges.Count == 0)
	            return;

            List<ChangeSetEntry> changeSetEntries = new List<ChangeSetEntry>();

	        // Entry ids follow list positions, so three changes get ids 0, 1 and 2; each operation
	        // is converted by name as in the single-entity overload.
	        for (int i = 0; i < entityChanges.Count; i++)
	        {
                changeSetEntries.Add(new ChangeSetEntry(i, entityChanges[i].Entity, entityChanges[i].Original, (DomainOperation)Enum.Parse(typeof(DomainOperation), entityChanges[i].Operation.ToString())) { HasMemberChanges = true });
	        }

	        if (context == null)
	            this.Initialize();
	        else
	            this.Initialize(context);

	        this.Submit(new ChangeSet(changeSetEntries));
	    }

		/// <summary>
		/// Saves whatever AddCustomChanges or other ApplyChanges calls have queued on the context,
		/// outside Submit and without the transaction scope PersistChangeSet opens.
		/// </summary>
		[IgnoreAttribute()]
        public void SaveCustomChanges()
        {
            this.InvokeSaveChanges();
        }

        private bool OnValidatingChanges(ChangeSet changeSet)
        {
            return true;
        }

        /// <summary>
        /// Runs before base.Submit. Every entry whose entity is a TbcIntermediadorTransacao,
        /// including subclasses, gets its OnSavingChanges hook with this service and the entry's
        /// change operation, then the same is done for the child type, so parent hooks always run
        /// before child hooks.
        /// </summary>
        private void OnSavingChanges(ChangeSet changeSet)
        {			
            #region blank-TbcIntermediadorTransacao-OP_EX_0_DM025_OnSavingChanges
			foreach (var e in changeSet.ChangeSetEntries.Where(e => e.Entity is TbcIntermediadorTransacao))
				((TbcIntermediadorTransacao)e.Entity).OnSavingChanges(this, changeSet.GetChangeOperation(e.Entity));
            #endregion

            #region blank-TbcIntermediadorTransacaoFilial-OP_EX_0_DM025_OnSavingChanges
			foreach (var e in changeSet.ChangeSetEntries.Where(e => e.Entity is TbcIntermediadorTransacaoFilial))
				((TbcIntermediadorTransacaoFilial)e.Entity).OnSavingChanges(this, changeSet.GetChangeOperation(e.Entity));
            #endregion

		}

		private void SaveMedia(ChangeSet changeSet)
		{
		    foreach (ChangeSetEntry entry in changeSet.ChangeSetEntries)
		    {
                #region OP_EX_0_DM024_BeforeSaveMedia

		        #endregion

                #region Pos-OP_EX_0_DM024_BeforeSaveMedia

		        #endregion
            }
		}

        /// <summary>
        /// Runs after Submit's try block ends without an exception, even when the change set has
        /// errors, calling each entity's OnSavedChanges hook in the same order as the saving hooks:
        /// parents first, then children.
        /// </summary>
        private void OnSavedChanges(ChangeSet changeSet)
        {			
            #region blank-TbcIntermediadorTransacao-OP_EX_0_DM025_OnSavedChanges
			foreach (var e in changeSet.ChangeSetEntries.Where(e => e.Entity is TbcIntermediadorTransacao))
				((TbcIntermediadorTransacao)e.Entity).OnSavedChanges(this, changeSet.GetChangeOperation(e.Entity));
            #endregion

            #region blank-TbcIntermediadorTransacaoFilial-OP_EX_0_DM025_OnSavedChanges
			foreach (var e in changeSet.ChangeSetEntries.Where(e => e.Entity is TbcIntermediadorTransacaoFilial))
				((TbcIntermediadorTransacaoFilial)e.Entity).OnSavedChanges(this, changeSet.GetChangeOperation(e.Entity));
            #endregion            
        }

        private void OnTransactingChanges(ChangeSet changeSet)
        {		
        }

        private void OnTransactedChanges(ChangeSet changeSet)
        {
        }

        /// <summary>
        /// Returns either the same change set or, when any entry was adjusted, a new one built only
        /// from entries whose operation is not None.
        /// </summary>
        private ChangeSet AdjustHierarchyForSaving(ChangeSet changeSet)
        {
            bool modifiedChanges = false;

            #region blank-TbcIntermediadorTransacao-OP_EX_0_DM025_AdjustHierarchyForSaving
			// Parents qualify only when their runtime type name is exactly
			// TbcIntermediadorTransacao, which excludes subclasses the 'is' test alone would
			// accept, and when neither association map is set. ToList snapshots the entries first
			// because each parent's hook receives the change set and may alter it during the loop.
			foreach (var changeSetEntry in 
					changeSet.ChangeSetEntries.Where(e => 
						((e.Entity is TbcIntermediadorTransacao) && 
							(e.Entity.GetType().Name == "TbcIntermediadorTransacao") && 
							(e.Associations == null) && 
							(e.OriginalAssociations == null))).ToList())
				if (((TbcIntermediadorTransacao) changeSetEntry.Entity).AdjustHierarchyForSaving(changeSetEntry, changeSet))
					if (!modifiedChanges) modifiedChanges = true;
            #endregion

            #region blank-TbcIntermediadorTransacaoFilial-OP_EX_0_DM025_AdjustHierarchyForSaving
			// Children qualify under the same exact-type and no-association rules and must still
			// carry an operation; each match is neutralized by setting its operation to None, so
			// the framework will call no write method for it.
			foreach (var changeSetEntry in 
					changeSet.ChangeSetEntries.Where(e => 
						((e.Entity is TbcIntermediadorTransacaoFilial) && 
							(e.Entity.GetType().Name == "TbcIntermediadorTransacaoFilial") && 
							(e.Operation != DomainOperation.None) && 
							(e.Associations == null) && 
							(e.OriginalAssociations == null))).ToList())
			{
				changeSetEntry.Operation = DomainOperation.None;
				if (!modifiedChanges) modifiedChanges = true;
			}
            #endregion

            #region OP_EX_0_DM024_AfterAdjustHierarchyForSaving
			// Filtering happens only when something changed. Example: parent Insert, child Update
			// and child None, all without associations; the Update becomes None, modifiedChanges
			// turns true, and the new set keeps only the parent entry plus whatever its hook left.
			// With no adjustment, entries already marked None stay in the set.
			if (modifiedChanges)
				changeSet = new ChangeSet(changeSet.ChangeSetEntries.Where(e => e.Operation != DomainOperation.None));            
            #endregion

			return changeSet;
        }

		/// <summary>
		/// Returns base.Submit's result, or false when OnValidatingChanges refuses the change set;
		/// every exception leaves as a DomainException.
		/// </summary>
		public override bool Submit(ChangeSet changeSet)
        {
            #region OP_EX_0_DM024_BeforeSubmit

            #endregion

            #region Pos-OP_EX_0_DM024_BeforeSubmit

            #endregion

            bool result = false;

            try
            {
                // The adjusted set replaces both the stored current set and the local variable, so
                // every later step, including base.Submit, sees only the surviving entries.
                this.currentChangeSet = changeSet = AdjustHierarchyForSaving(changeSet);

                // A false here returns before any hook or database work; the finally block still
                // runs but no scope has been opened yet.
                if (!this.OnValidatingChanges(changeSet)) return false;

                // Keyed by the entity object itself and holding its key text as it was before
                // saving.
                Dictionary<object, object> hashTempKeys = new Dictionary<object, object>();

                #region Pos-OP_EX_0_DM024_BeforeSaveChanges

                #endregion

                if (this._controlKeyMapping)
				{
					foreach (var entry in changeSet.ChangeSetEntries)
					{
						// GetKeyProperties returns the key property names of the entity type; a
						// type without keys falls back to the EntityUniqueKey property so there is
						// still something to read.
						var keys = entry.Entity.GetType().GetKeyProperties();
						
						if (keys.Count == 0) keys.Add("EntityUniqueKey");
		
						// Key values are joined with ':::' in key order. Example: keys IdA and IdB
						// holding 0 and 7 give '0:::7'; a single key holding 12 gives '12'.
						string tempValue = string.Join(":::", keys.Select(p => entry.Entity.GetPropertyValue(p)));

						// Only non-empty texts are kept. Add throws if the same entity object
						// appears in two entries, and that exception leaves through the catch
						// below as a DomainException.
						if (!tempValue.IsNullOrEmpty()) hashTempKeys.Add(entry.Entity, tempValue);
					}
				}	
                
				// Saving hooks run on the adjusted set before the framework invokes any Insert,
				// Update or Delete method.
				this.OnSavingChanges(changeSet);

				// base.Submit runs the framework pipeline, which calls the write methods below for
				// each entry and then PersistChangeSet; errors recorded on entries are reported
				// through HasError, checked next.
				result = base.Submit(changeSet);

                #region OP_EX_0_DM024_AfterSubmit

                #endregion

                // Key refresh, key mapping and the commit happen only when no entry has an error.
                if (!changeSet.HasError)
                {
					foreach (var entry in changeSet.ChangeSetEntries)
					{
                        // Inserted entities reload their keys through RefreshKeys so the real key
                        // values can be read below.
                        if ((entry.Entity is Entity) && (changeSet.GetChangeOperation(entry.Entity) == ChangeOperation.Insert))
                            ((Entity)entry.Entity).RefreshKeys();

						// Only entities captured before saving take part, so one whose pre-save
						// key text was empty gets no mapping even after it has a real key.
						if (this._controlKeyMapping && hashTempKeys.ContainsKey(entry.Entity))
						{
							Type entityType = entry.Entity.GetType();
							var keys = entityType.GetKeyProperties();
						
							if (keys.Count == 0) keys.Add("EntityUniqueKey");
		
							string realValue = string.Join(":::", keys.Select(p => entry.Entity.GetPropertyValue(p)));

							if (!realValue.IsNullOrEmpty())
							{
								// Example with key IdIntermediadorTransacao: an insert captured
								// '0' and now reads '35', giving TempValue '0' and RealValue '35';
								// an update of row 35 gives '35' for both; a delete of row 35
								// gives TempValue '35' and RealValue null.
								this._keyMappings.Add(
									new DataKeyMapping()
										{
											EntityTypeName = entityType.FullName,
											RealValue = (changeSet.GetChangeOperation(entry.Entity) == ChangeOperation.Delete) ? null : realValue,
											TempValue = (changeSet.GetChangeOperation(entry.Entity) == ChangeOperation.Insert) ?
																hashTempKeys[entry.Entity] as string : 
																realValue
										});
							}
						}
					}

					this.OnTransactedChanges(changeSet);
		
					// The transaction is committed only on this path; when HasError is true the
					// scope is disposed uncompleted in finally and the rows written by SaveChanges
					// roll back. For SQLite no scope exists and nothing is completed.
					if (!transactionScope.IsNull()) 
						transactionScope.Complete();
				}
			}
            #region OP_EX_0_DM024_BeforeCatchOnTrySaveChanges
			catch (Exception ex)
			{
			// Any exception, including one from a hook or from InvokeSaveChanges, leaves as a
			// DomainException carrying the original message and inner exception, and
			// OnSavedChanges and SaveMedia are then skipped.
			throw new System.ServiceModel.DomainServices.Server.DomainException(ex.Message, ex.InnerException);
			}
            finally
            {
                // Disposal runs on success, failure and early return alike; clearing the field
                // makes the next PersistChangeSet start a fresh scope.
                if (!transactionScope.IsNull())
                {
                    this.transactionScope.Dispose();
                    transactionScope = null;
                }
            }
            #endregion

			#region Pos-OP_EX_0_DM024_BeforeOnSavedChangesInSubmitCore
            // Saved hooks run after the transaction is finished and regardless of HasError, on the
            // adjusted change set.
            this.OnSavedChanges(changeSet);
		    this.SaveMedia(changeSet);
            #endregion

			#region OP_EX_0_DM024_AfterSubmit

            #endregion			

			return result;
		}

		/// <summary>
		/// Called by the framework inside base.Submit after the write methods have applied their
		/// changes. A context whose ProviderName is SQLite gets no scope; any other provider gets a
		/// Required scope at ReadCommitted, which joins an ambient transaction if one exists. The
		/// scope stays open after return because Submit completes it only after checking HasError.
		/// </summary>
		protected override bool PersistChangeSet()
		{
		    this.transactionScope = 
                (((Beltaro.Administrativo.BM.BeltaroAdministrativo)(GetEDM())).ProviderName == "SQLite") ?
                        (TransactionScope)(null)                
                        :
                        new TransactionScope(TransactionScopeOption.Required, 
                            new TransactionOptions
                            {
                                IsolationLevel = System.Transactions.IsolationLevel.ReadCommitted
                            });

            this.OnTransactingChanges(this.ChangeSet);
			// SaveChanges runs inside the open scope, so its writes are committed or rolled back
			// by what Submit later does with that scope.
			bool result = this.InvokeSaveChanges();

            return result;
		}

		#region Lookup Codes and Methods

		#region TbcIntermediadorTransacaoLookupMethods
		[IgnoreAttribute()]
		public IQueryable<LookUpTbcFilial> GetAllLookUpTbcFilial()
		{
			return this.GetLookUpTbcFilial(String.Empty, String.Empty, String.Empty);
        }

		[IgnoreAttribute()]
		public IQueryable<LookUpTbcFilial> GetLookUpTbcFilialByEntitySearch(string propertyName, string serializedEntitySearch)
        {
			return this.GetLookUpTbcFilial(propertyName, String.Empty, serializedEntitySearch);
        }

		/// <summary>
		/// Builds a filtered lookup over TBC_FILIAL. With no serialized search it starts from an
		/// empty search on TBC_FILIAL; EntityName is then forced to LookUpTbcFilial whether or not
		/// a search was supplied.
		/// </summary>
		[IgnoreAttribute()]
		public IQueryable<LookUpTbcFilial> GetLookUpTbcFilial(string propertyName, string serializedPropertyValue, string serializedEntitySearch)
        {
			EntitySearch entitySearch = !serializedEntitySearch.IsNullOrEmpty() 
				? SerializationManager<EntitySearch>.StringToObject(serializedEntitySearch)
				: new EntitySearch { EdmEntityName = "TBC_FILIAL" };

			entitySearch.EntityName = "LookUpTbcFilial";

			// A property filter is built only when both propertyName and serializedPropertyValue
			// are non-empty and the deserialized value is itself not null or empty.
			object propertyValue = (!propertyName.IsNullOrEmpty() && !serializedPropertyValue.IsNullOrEmpty())
				? SerializationManager<object>.StringToObject(serializedPropertyValue)
				: null; 

			if (!propertyValue.IsNullOrEmpty())
			{
				// An '&&' condition joins the new triple to any expressions already in the search,
				// so the property filter narrows the search rather than replacing it.
				if (entitySearch.Expressions.Count > 0)
					entitySearch.Expressions.Add(new EntitySearchExpression("Condition", "&&"));
				entitySearch.Expressions.Add(new EntitySearchExpression("Field", propertyName));
				// A string value containing '%' switches the operator to Like, any other value
				// uses equality. Example: NomeFilial with 'Cen%' adds Field NomeFilial, Operator
				// Like, Value 'Cen%'; IdFilialPfj with 12 adds Operator '=='.
				entitySearch.Expressions.Add(new EntitySearchExpression("Operator", (propertyValue is string && ((string)propertyValue).Contains("%")) ? "Like" : "=="));
				entitySearch.Expressions.Add(new EntitySearchExpression("Value", propertyValue));			
			}

            string entityFilter = String.Empty;
            List<ObjectParameter> parameters = new List<ObjectParameter>();

			// With no expressions the filter stays empty and becomes 'true' below, which selects
			// every row.
			if (entitySearch.Expressions.Count > 0)
            {   
                List<EntitySearch> entitySearchList = new List<EntitySearch>() { entitySearch };
                List<EntitySearch> refinedEntitySearchList = 
                    EntitySearch.ReplaceFieldToFilterDataKey(entitySearchList, typeof(LookUpTbcFilial), true);
                DbContextExtensions.GetEntityQueryExpression(refinedEntitySearchList, ref entityFilter, parameters);
            }

            if (entityFilter.IsNullOrEmpty())
                entityFilter = "true";
		    
            // IdGpecon and DescGrupoEconomico are read through each branch row's
            // TBC_GRUPO_ECONOMICO navigation.
            var queryResult = 
				this.DbContext.TBC_FILIAL.Where(entityFilter, parameters.ToArray())
                    .Select(entity => new LookUpTbcFilial()
			        {
						IdGpecon = entity.TBC_GRUPO_ECONOMICO.ID_GPECON,
						CodigoFilial = entity.CODIGO_FILIAL,
						IdFilialPfj = entity.ID_FILIAL_PFJ,
						NomeFilial = entity.NOME_FILIAL,
						DescGrupoEconomico = entity.TBC_GRUPO_ECONOMICO.DESC_GRUPO_ECONOMICO
				});
				
			// For a group-field lookup the branch fields are blanked and Distinct collapses rows,
			// so three branches of group 7 come back as one row carrying IdGpecon 7 and that
			// group's description.
			if (propertyName.InList("IdGpecon","DescGrupoEconomico"))
			    queryResult = queryResult.Select(r => new LookUpTbcFilial
					{
						IdGpecon = r.IdGpecon,
						CodigoFilial = "",
						IdFilialPfj = 0,
						NomeFilial = "",
						DescGrupoEconomico = r.DescGrupoEconomico
					})
				    .Distinct();		

		    // Passed by ref, so the child entity type's hook can replace the query after the
		    // built-in filtering and collapsing.
		    TbcIntermediadorTransacaoFilial.OnLookingUpLookUpTbcFilial(ref queryResult, propertyName, entitySearch);

            #region OP_EX_0_DM024_OnCustomLookUpSearch

            #endregion

            return queryResult;
		}

		#endregion
		#region TbcIntermediadorTransacaoFilialLookupMethods
		[IgnoreAttribute()]
		public IQueryable<LookUpTbcGrupoEconomico> GetAllLookUpTbcGrupoEconomico()
		{
			return this.GetLookUpTbcGrupoEconomico(String.Empty, String.Empty, String.Empty);
        }

		[IgnoreAttribute()]
		public IQueryable<LookUpTbcGrupoEconomico> GetLookUpTbcGrupoEconomicoByEntitySearch(string propertyName, string serializedEntitySearch)
        {
			return this.GetLookUpTbcGrupoEconomico(propertyName, String.Empty, serializedEntitySearch);
        }

		/// <summary>
		/// Same steps as the TBC_FILIAL lookup, over TBC_GRUPO_ECONOMICO, with no Distinct step:
		/// every matching row is projected as is.
		/// </summary>
		[IgnoreAttribute()]
		public IQueryable<LookUpTbcGrupoEconomico> GetLookUpTbcGrupoEconomico(string propertyName, string serializedPropertyValue, string serializedEntitySearch)
        {
			EntitySearch entitySearch = !serializedEntitySearch.IsNullOrEmpty() 
				? SerializationManager<EntitySearch>.StringToObject(serializedEntitySearch)
				: new EntitySearch { EdmEntityName = "TBC_GRUPO_ECONOMICO" };

			entitySearch.EntityName = "LookUpTbcGrupoEconomico";

			object propertyValue = (!propertyName.IsNullOrEmpty() && !serializedPropertyValue.IsNullOrEmpty())
				? SerializationManager<object>.StringToObject(serializedPropertyValue)
				: null; 

			if (!propertyValue.IsNullOrEmpty())
			{
				if (entitySearch.Expressions.Count > 0)
					entitySearch.Expressions.Add(new EntitySearchExpression("Condition", "&&"));
				entitySearch.Expressions.Add(new EntitySearchExpression("Field", propertyName));
				entitySearch.Expressions.Add(new EntitySearchExpression("Operator", (propertyValue is string && ((string)propertyValue).Contains("%")) ? "Like" : "=="));
				entitySearch.Expressions.Add(new EntitySearchExpression("Value", propertyValue));			
			}

            string entityFilter = String.Empty;
            List<ObjectParameter> parameters = new List<ObjectParameter>();

			if (entitySearch.Expressions.Count > 0)
            {   
                List<EntitySearch> entitySearchList = new List<EntitySearch>() { entitySearch };
                List<EntitySearch> refinedEntitySearchList = 
                    EntitySearch.ReplaceFieldToFilterDataKey(entitySearchList, typeof(LookUpTbcGrupoEconomico), true);
                DbContextExtensions.GetEntityQueryExpression(refinedEntitySearchList, ref entityFilter, parameters);
            }

            if (entityFilter.IsNullOrEmpty())
                entityFilter = "true";
		    
            var queryResult = 
				this.DbContext.TBC_GRUPO_ECONOMICO.Where(entityFilter, parameters.ToArray())
                    .Select(entity => new LookUpTbcGrupoEconomico()
			        {
						IdGpecon = entity.ID_GPECON,
						DescGrupoEconomico = entity.DESC_GRUPO_ECONOMICO
				});
				
		    TbcIntermediadorTransacaoFilial.OnLookingUpLookUpTbcGrupoEconomico(ref queryResult, propertyName, entitySearch);

            #region OP_EX_0_DM024_OnCustomLookUpSearch

            #endregion

            return queryResult;
		}

		[IgnoreAttribute()]
		public IQueryable<LookUpLjvLoja> GetAllLookUpLjvLoja()
		{
			return this.GetLookUpLjvLoja(String.Empty, String.Empty, String.Empty);
        }

		[IgnoreAttribute()]
		public IQueryable<LookUpLjvLoja> GetLookUpLjvLojaByEntitySearch(string propertyName, string serializedEntitySearch)
        {
			return this.GetLookUpLjvLoja(propertyName, String.Empty, serializedEntitySearch);
        }

		/// <summary>
		/// Same steps over LJV_LOJA; branch fields come through the TBC_FILIAL navigation and
		/// DescGrupoEconomico is always null in the first projection.
		/// </summary>
		[IgnoreAttribute()]
		public IQueryable<LookUpLjvLoja> GetLookUpLjvLoja(string propertyName, string serializedPropertyValue, string serializedEntitySearch)
        {
			EntitySearch entitySearch = !serializedEntitySearch.IsNullOrEmpty() 
				? SerializationManager<EntitySearch>.StringToObject(serializedEntitySearch)
				: new EntitySearch { EdmEntityName = "LJV_LOJA" };

			entitySearch.EntityName = "LookUpLjvLoja";

			object propertyValue = (!propertyName.IsNullOrEmpty() && !serializedPropertyValue.IsNullOrEmpty())
				? SerializationManager<object>.StringToObject(serializedPropertyValue)
				: null; 

			if (!propertyValue.IsNullOrEmpty())
			{
				if (entitySearch.Expressions.Count > 0)
					entitySearch.Expressions.Add(new EntitySearchExpression("Condition", "&&"));
				entitySearch.Expressions.Add(new EntitySearchExpression("Field", propertyName));
				entitySearch.Expressions.Add(new EntitySearchExpression("Operator", (propertyValue is string && ((string)propertyValue).Contains("%")) ? "Like" : "=="));
				entitySearch.Expressions.Add(new EntitySearchExpression("Value", propertyValue));			
			}

            string entityFilter = String.Empty;
            List<ObjectParameter> parameters = new List<ObjectParameter>();

			if (entitySearch.Expressions.Count > 0)
            {   
                List<EntitySearch> entitySearchList = new List<EntitySearch>() { entitySearch };
                List<EntitySearch> refinedEntitySearchList = 
                    EntitySearch.ReplaceFieldToFilterDataKey(entitySearchList, typeof(LookUpLjvLoja), true);
                DbContextExtensions.GetEntityQueryExpression(refinedEntitySearchList, ref entityFilter, parameters);
            }

            if (entityFilter.IsNullOrEmpty())
                entityFilter = "true";
		    
            var queryResult = 
				this.DbContext.LJV_LOJA.Where(entityFilter, parameters.ToArray())
                    .Select(entity => new LookUpLjvLoja()
			        {
						DescLoja = entity.DESC_LOJA,
						IdLoja = entity.ID_LOJA,
						CodLoja = entity.COD_LOJA,
						IdGpecon = entity.ID_GPECON,
						IdFilialPfj = entity.TBC_FILIAL.ID_FILIAL_PFJ,
						CodigoFilial = entity.TBC_FILIAL.CODIGO_FILIAL,
						NomeFilial = entity.TBC_FILIAL.NOME_FILIAL,
						DescGrupoEconomico = null
				});
				
			// For a branch-field lookup the store fields are blanked, IdGpecon set to 0 and
			// Distinct applied, so two stores of branch 3 yield one row with that branch's id,
			// code and name.
			if (propertyName.InList("IdFilialPfj","CodigoFilial","NomeFilial"))
			    queryResult = queryResult.Select(r => new LookUpLjvLoja
					{
						DescLoja = "",
						IdLoja = 0,
						CodLoja = "",
						IdGpecon = 0,
						
						IdFilialPfj = r.IdFilialPfj,
						CodigoFilial = r.CodigoFilial,
						NomeFilial = r.NomeFilial,
						DescGrupoEconomico = ""
					})
				    .Distinct();		

		    TbcIntermediadorTransacaoFilial.OnLookingUpLookUpLjvLoja(ref queryResult, propertyName, entitySearch);

            #region OP_EX_0_DM024_OnCustomLookUpSearch

            #endregion

            return queryResult;
		}

		#endregion

		#endregion

		/// <summary>
		/// Passes this service's context, so the context is created if needed.
		/// </summary>
		[IgnoreAttribute()]
		public List<BmMetaDataProperty> GetBmEntityProperties(string entityName, string parentDataPath)
		{
			return EntityFilterHelper.GetBmEntityProperties(this.GetEDM(), entityName, parentDataPath);
		}
		/// <summary>
		/// Serializes the tree GetMetaDataObject builds for the same name and flag;
		/// removeParentComposition keeps its default.
		/// </summary>
		[IgnoreAttribute()]
		public string GetMetaData(string entityName, bool forceAll = false)
		{
			return SerializationManager<List<BeltaroEntityReferenceInfo>>.ObjectToString(this.GetMetaDataObject(entityName, forceAll));
		}		
		[IgnoreAttribute()]
		public List<BeltaroEntityReferenceInfo> GetMetaDataObject(string entityName, bool forceAll = false, bool removeParentComposition = false)
		{
			#region OP_EX_0_DM024_AfterInitializeGetMetaData

			#endregion

			#region OP_EX_0_DM024_BeforeReturnFromGetMetaData

			#endregion

            var tree = new List<BeltaroEntityReferenceInfo>();

			// Names are matched as full type names. Asking for the parent adds the parent node
			// then the child node; asking for the child adds only the child node; any other name
			// yields an empty list.
			if (entityName.InList("Beltaro.CadastroBase.BV.CadastroIntermediadorMarketplaceAdm.TbcIntermediadorTransacao"))
			{
				tree.Add(new BeltaroEntityReferenceInfo()
				{
					ClassName = "TbcIntermediadorTransacao",
					NameSpace = "Beltaro.CadastroBase.BV.CadastroIntermediadorMarketplaceAdm",
					HasQuickSearch = false, ParentClassName = null, DisplayName = "TbcIntermediadorTransacao",
					ClearMethodName = "ClearTbcIntermediadorTransacao",
					QueryMethodName = "GetPagedTbcIntermediadorTransacao",
					CountingMethodName = "GetTbcIntermediadorTransacaoCounting",
					EdmEntityName = typeof(TbcIntermediadorTransacao).GetFunctionalPointOfType("EdmEntityName"),
					Properties = typeof(TbcIntermediadorTransacao).GetFunctionalPoints(false, forceAll)
				});
			}

			// The child node names the parent in ParentClassName and refers to this service's
			// clearing, paged and counting methods by string, so renaming those methods means
			// changing these strings too.
			if (entityName.InList("Beltaro.CadastroBase.BV.CadastroIntermediadorMarketplaceAdm.TbcIntermediadorTransacao","Beltaro.CadastroBase.BV.CadastroIntermediadorMarketplaceAdm.TbcIntermediadorTransacaoFilial"))
			{
				tree.Add(new BeltaroEntityReferenceInfo()
				{
					ClassName = "TbcIntermediadorTransacaoFilial",
					NameSpace = "Beltaro.CadastroBase.BV.CadastroIntermediadorMarketplaceAdm",
					HasQuickSearch = false, ParentClassName = "TbcIntermediadorTransacao", DisplayName = "Filial",
					ClearMethodName = "ClearTbcIntermediadorTransacaoFilial",
					QueryMethodName = "GetPagedTbcIntermediadorTransacaoFilial",
					CountingMethodName = "GetTbcIntermediadorTransacaoFilialCounting",
					EdmEntityName = typeof(TbcIntermediadorTransacaoFilial).GetFunctionalPointOfType("EdmEntityName"),
					Properties = typeof(TbcIntermediadorTransacaoFilial).GetFunctionalPoints(false, forceAll)
				});
			}

			return tree;
		}				
		
		/// <summary>
		/// Returns two elements: a fixed key and the text of an embedded resource read from this
		/// assembly; erp picks the ERP resource, otherwise the mobile one.
		/// </summary>
		[IgnoreAttribute()]
		public string[] GetClientDomains(bool erp)
		{
			if (erp)
			{
				return new[] { "CadastroBase_ClientErpDataDomainsFactory", AssemblyHelper.ReadResourceContent("Beltaro.CadastroBase.BV.ClientResources.ClientErpDataDomainsFactory.res", Assembly.GetExecutingAssembly()) };
			}
			else
			{
				return new[] { "CadastroBase_MobileDataDomains", AssemblyHelper.ReadResourceContent("Beltaro.CadastroBase.BV.ClientResources.MobileDataDomains.res", Assembly.GetExecutingAssembly()) };
			}
		}	

		/// <summary>
		/// Same two-element shape as GetClientDomains, for the client service resource.
		/// </summary>
		[IgnoreAttribute()]
		public string[] GetClientService(bool erp)
		{
			if (erp)
			{
				return new[] { "CadastroBase_CadastroIntermediadorMarketplaceAdmClientErpService", AssemblyHelper.ReadResourceContent("Beltaro.CadastroBase.BV.ClientResources.CadastroIntermediadorMarketplaceAdmClientErpService.res", Assembly.GetExecutingAssembly()) };
			}
			else
			{
				return new[] { "CadastroBase_cadastroIntermediadorMarketplaceAdmService", AssemblyHelper.ReadResourceContent("Beltaro.CadastroBase.BV.ClientResources.cadastroIntermediadorMarketplaceAdmService.res", Assembly.GetExecutingAssembly()) };
			}
		}	

		/// <summary>
		/// Returns an empty array for every entity name and either value of erp.
		/// </summary>
		[IgnoreAttribute()]
		public string[] GetClientFactory(string entityName, bool erp)
		{
			if (erp)
			{
			   	return new string[] {};
			}
			else
			{
			  return new string[] {};
			}
		}		

		/// <summary>
		/// Also empty for every input.
		/// </summary>
		[IgnoreAttribute()]
		public string[] GetClientFactoryCustomEvents(string entityName, bool erp)
		{
			if (erp)
			{
			   	return new string[] {};
			}
			else
			{
			  return new string[] {};
			}
		}

		#region TbcIntermediadorTransacaoClearingMethods
		/// <summary>
		/// Builds a template graph without touching the database: one new parent whose child list
		/// holds one new child created with false as the constructor argument.
		/// </summary>
		[IgnoreAttribute()]
		public IEnumerable<TbcIntermediadorTransacao> ClearTbcIntermediadorTransacao()
        {
            #region OP_EX_0_DM024_BeforeClearTbcIntermediadorTransacaoClearingMethod

            #endregion

			List<TbcIntermediadorTransacao> entityQuery = new List<TbcIntermediadorTransacao>() {
 				new TbcIntermediadorTransacao()
 			};			
			
			#region blank-TbcIntermediadorTransacao-OP_EX_0_DM024_ClearTbcIntermediadorTransacaoClearingMethodLoadedAssociations
			if (entityQuery.Count > 0)
			{
				entityQuery[0].TbcIntermediadorTransacaoFilialList = new List<TbcIntermediadorTransacaoFilial>();
				((List<TbcIntermediadorTransacaoFilial>)entityQuery[0].TbcIntermediadorTransacaoFilialList).Add(new TbcIntermediadorTransacaoFilial(false));
			}
			#endregion
			#region blank-TbcIntermediadorTransacao-OP_EX_0_DM024_ClearTbcIntermediadorTransacaoClearingMethodEntityUniqueKey
			#endregion

            #region OP_EX_0_DM024_AfterClearTbcIntermediadorTransacaoClearingMethod

			#endregion

			return entityQuery;
		}		
		#endregion

		#region TbcIntermediadorTransacaoFilialClearingMethods
		/// <summary>
		/// Returns one new child built with the same constructor argument as the child in the
		/// parent template.
		/// </summary>
		[IgnoreAttribute()]
		public IEnumerable<TbcIntermediadorTransacaoFilial> ClearTbcIntermediadorTransacaoFilial()
        {
            #region OP_EX_0_DM024_BeforeClearTbcIntermediadorTransacaoFilialClearingMethod

            #endregion

			List<TbcIntermediadorTransacaoFilial> entityQuery = new List<TbcIntermediadorTransacaoFilial>() {
 				new TbcIntermediadorTransacaoFilial(false)
 			};			

            #region OP_EX_0_DM024_AfterClearTbcIntermediadorTransacaoFilialClearingMethod

			#endregion

			return entityQuery;
		}		
		#endregion


		#region TbcIntermediadorTransacaoDomainServiceMethods
		
		
       
        [TbcIntermediadorTransacaoQueryCustomAuthorizationAuto()]
        [Query(HasSideEffects = false)]
         
        public IQueryable<TbcIntermediadorTransacao> GetTbcIntermediadorTransacao()
        {						   					
			// The check runs only while IsSecure is false and the call is not the framework's own
			// dispatch of this operation, detected through the current operation name; a
			// dispatched call has the attribute applied by the framework. On a direct call the
			// attribute is built and evaluated here, and a refusal throws its error message as a
			// DomainException.
			if (!this.IsSecure && (this.AuthorizationContext == null || this.ServiceContext == null || this.ServiceContext.Operation == null || this.ServiceContext.Operation.Name != "GetTbcIntermediadorTransacao"))
			{
				var tempAutoAttributeObject = new TbcIntermediadorTransacaoQueryCustomAuthorizationAutoAttribute();
				var authorizationResult = tempAutoAttributeObject.Authorize(this);
				if (authorizationResult != System.ComponentModel.DataAnnotations.AuthorizationResult.Allowed) 
					throw new System.ServiceModel.DomainServices.Server.DomainException(authorizationResult.ErrorMessage);
				
				// A pass marks the whole instance secure, so later checks for any operation,
				// writes included, are skipped.
				this.IsSecure = true;
			}

            #region OP_EX_0_DM024_BeforeGetTbcIntermediadorTransacao

            #endregion	
			
			#region OP_EX_0_DM024_AfterInitializeCompleteGetTbcIntermediadorTransacao

            #endregion
			
            // Projects each row into a new TbcIntermediadorTransacao holding the seven listed
            // columns; no child rows are loaded.
            var queryResult = 
						this.DbContext.TBC_INTERMEDIADOR_TRANSACAO
										.Select(entity0 => new TbcIntermediadorTransacao
		{
			CnpjIntermediador = entity0.CNPJ_INTERMEDIADOR,
			ExIdIntermediadorTransacao = entity0.EX_ID_INTERMEDIADOR_TRANSACAO,
			IdCadIntermediador = entity0.ID_CAD_INTERMEDIADOR,
			IdFornecedor = entity0.ID_FORNECEDOR,
			IdIntermediadorTransacao = entity0.ID_INTERMEDIADOR_TRANSACAO
,			Inativo = entity0.INATIVO,
			NomeIntermediador = entity0.NOME_INTERMEDIADOR
		})
;
            #region OP_EX_0_DM024_BeforeReturnFromGetTbcIntermediadorTransacao

            #endregion
            
			// The entity type's hook receives the query by ref with false and no search and may
			// replace it; the NoAssociations and paged variants pass true instead.
			TbcIntermediadorTransacao.OnSearching(ref queryResult, false, null);
			return queryResult;
        }

        [TbcIntermediadorTransacaoFilialQueryCustomAuthorizationAuto()]
        [Query(HasSideEffects = false)]
         
        public IQueryable<TbcIntermediadorTransacaoFilial> GetTbcIntermediadorTransacaoFilial()
        {						   					
			if (!this.IsSecure && (this.AuthorizationContext == null || this.ServiceContext == null || this.ServiceContext.Operation == null || this.ServiceContext.Operation.Name != "GetTbcIntermediadorTransacaoFilial"))
			{
				var tempAutoAttributeObject = new TbcIntermediadorTransacaoFilialQueryCustomAuthorizationAutoAttribute();
				var authorizationResult = tempAutoAttributeObject.Authorize(this);
				if (authorizationResult != System.ComponentModel.DataAnnotations.AuthorizationResult.Allowed) 
					throw new System.ServiceModel.DomainServices.Server.DomainException(authorizationResult.ErrorMessage);
				
				this.IsSecure = true;
			}

            #region OP_EX_0_DM024_BeforeGetTbcIntermediadorTransacaoFilial

            #endregion	
			
			#region OP_EX_0_DM024_AfterInitializeCompleteGetTbcIntermediadorTransacaoFilial

            #endregion
			
            // Row selection for the child type is left entirely to OnSearchingReplacement, here
            // with no filter, parameters or search.
            var queryResult = 
						TbcIntermediadorTransacaoFilial.OnSearchingReplacement(this.DbContext, null, null, null)

;
            #region OP_EX_0_DM024_BeforeReturnFromGetTbcIntermediadorTransacaoFilial

            #endregion
            return queryResult;
        }

        /// <summary>
        /// Same projection as GetTbcIntermediadorTransacao; only the operation name in the check
        /// and the true flag passed to OnSearching differ.
        /// </summary>
        [TbcIntermediadorTransacaoQueryCustomAuthorizationAuto()]
        [IgnoreAttribute()]
         
        public IQueryable<TbcIntermediadorTransacao> GetTbcIntermediadorTransacaoNoAssociations() 
        {

			if (!this.IsSecure && (this.AuthorizationContext == null || this.ServiceContext == null || this.ServiceContext.Operation == null || this.ServiceContext.Operation.Name != "GetTbcIntermediadorTransacaoNoAssociations"))
			{
				var tempAutoAttributeObject = new TbcIntermediadorTransacaoQueryCustomAuthorizationAutoAttribute();
				var authorizationResult = tempAutoAttributeObject.Authorize(this);
				if (authorizationResult != System.ComponentModel.DataAnnotations.AuthorizationResult.Allowed) 
					throw new System.ServiceModel.DomainServices.Server.DomainException(authorizationResult.ErrorMessage);
				
				this.IsSecure = true;
			}
            
		    #region OP_EX_0_DM024_BeforeGetTbcIntermediadorTransacaoNoAssociations
            #endregion

			
			#region OP_EX_0_DM024_AfterInitializeCompleteGetTbcIntermediadorTransacaoNoAssociations

            #endregion
            
            var queryResult = 
						this.DbContext.TBC_INTERMEDIADOR_TRANSACAO
										.Select(entity0 => new TbcIntermediadorTransacao
		{
			CnpjIntermediador = entity0.CNPJ_INTERMEDIADOR,
			ExIdIntermediadorTransacao = entity0.EX_ID_INTERMEDIADOR_TRANSACAO,
			IdCadIntermediador = entity0.ID_CAD_INTERMEDIADOR,
			IdFornecedor = entity0.ID_FORNECEDOR,
			IdIntermediadorTransacao = entity0.ID_INTERMEDIADOR_TRANSACAO
,			Inativo = entity0.INATIVO,
			NomeIntermediador = entity0.NOME_INTERMEDIADOR
		})
;
            #region OP_EX_0_DM024_BeforeReturnFromGetTbcIntermediadorTransacaoNoAssociations
			#endregion

			TbcIntermediadorTransacao.OnSearching(ref queryResult, true, null);
            
            return queryResult;
        }

        /// <summary>
        /// Identical to GetTbcIntermediadorTransacaoFilial apart from the operation name in the
        /// authorization check.
        /// </summary>
        [TbcIntermediadorTransacaoFilialQueryCustomAuthorizationAuto()]
        [IgnoreAttribute()]
         
        public IQueryable<TbcIntermediadorTransacaoFilial> GetTbcIntermediadorTransacaoFilialNoAssociations() 
        {

			if (!this.IsSecure && (this.AuthorizationContext == null || this.ServiceContext == null || this.ServiceContext.Operation == null || this.ServiceContext.Operation.Name != "GetTbcIntermediadorTransacaoFilialNoAssociations"))
			{
				var tempAutoAttributeObject = new TbcIntermediadorTransacaoFilialQueryCustomAuthorizationAutoAttribute();
				var authorizationResult = tempAutoAttributeObject.Authorize(this);
				if (authorizationResult != System.ComponentModel.DataAnnotations.AuthorizationResult.Allowed) 
					throw new System.ServiceModel.DomainServices.Server.DomainException(authorizationResult.ErrorMessage);
				
				this.IsSecure = true;
			}
            
		    #region OP_EX_0_DM024_BeforeGetTbcIntermediadorTransacaoFilialNoAssociations
            #endregion

			
			#region OP_EX_0_DM024_AfterInitializeCompleteGetTbcIntermediadorTransacaoFilialNoAssociations

            #endregion
            
            var queryResult = 
						TbcIntermediadorTransacaoFilial.OnSearchingReplacement(this.DbContext, null, null, null)

;
            #region OP_EX_0_DM024_BeforeReturnFromGetTbcIntermediadorTransacaoFilialNoAssociations
			#endregion
            
            return queryResult;
        }
	    
        /// <summary>
        /// Builds the list every search and counting method passes to AdjustExcludedFilters.
        /// Entries take the forms 'Entity|Property' and 'Entity|TABLE.COLUMN', and each column the
        /// context reports as filtering-disabled adds both forms.
        /// </summary>
        private List<string> GetExcludedFilters()
        {            
            var excludedFilters = new List<string>();

            var disabledList = this.GetEDM().GetFilteringDisabledList("TBC_INTERMEDIADOR_TRANSACAO");
            
            // Example: a parent disabled list containing TBC_INTERMEDIADOR_TRANSACAO.INATIVO adds
            // 'TbcIntermediadorTransacao|Inativo' and
            // 'TbcIntermediadorTransacao|TBC_INTERMEDIADOR_TRANSACAO.INATIVO'; an empty list adds
            // nothing for the parent.
            if (disabledList.Length != 0)
            {				
				if (disabledList.Contains("TBC_INTERMEDIADOR_TRANSACAO.CNPJ_INTERMEDIADOR"))
				{
					excludedFilters.Add("TbcIntermediadorTransacao|CnpjIntermediador");
					excludedFilters.Add("TbcIntermediadorTransacao|TBC_INTERMEDIADOR_TRANSACAO.CNPJ_INTERMEDIADOR");
				}
				if (disabledList.Contains("TBC_INTERMEDIADOR_TRANSACAO.EX_ID_INTERMEDIADOR_TRANSACAO"))
				{
					excludedFilters.Add("TbcIntermediadorTransacao|ExIdIntermediadorTransacao");
					excludedFilters.Add("TbcIntermediadorTransacao|TBC_INTERMEDIADOR_TRANSACAO.EX_ID_INTERMEDIADOR_TRANSACAO");
				}
				if (disabledList.Contains("TBC_INTERMEDIADOR_TRANSACAO.ID_CAD_INTERMEDIADOR"))
				{
					excludedFilters.Add("TbcIntermediadorTransacao|IdCadIntermediador");
					excludedFilters.Add("TbcIntermediadorTransacao|TBC_INTERMEDIADOR_TRANSACAO.ID_CAD_INTERMEDIADOR");
				}
				if (disabledList.Contains("TBC_INTERMEDIADOR_TRANSACAO.ID_FORNECEDOR"))
				{
					excludedFilters.Add("TbcIntermediadorTransacao|IdFornecedor");
					excludedFilters.Add("TbcIntermediadorTransacao|TBC_INTERMEDIADOR_TRANSACAO.ID_FORNECEDOR");
				}
				if (disabledList.Contains("TBC_INTERMEDIADOR_TRANSACAO.ID_INTERMEDIADOR_TRANSACAO"))
				{
					excludedFilters.Add("TbcIntermediadorTransacao|IdIntermediadorTransacao");
					excludedFilters.Add("TbcIntermediadorTransacao|TBC_INTERMEDIADOR_TRANSACAO.ID_INTERMEDIADOR_TRANSACAO");
				}
				if (disabledList.Contains("TBC_INTERMEDIADOR_TRANSACAO.INATIVO"))
				{
					excludedFilters.Add("TbcIntermediadorTransacao|Inativo");
					excludedFilters.Add("TbcIntermediadorTransacao|TBC_INTERMEDIADOR_TRANSACAO.INATIVO");
				}
				if (disabledList.Contains("TBC_INTERMEDIADOR_TRANSACAO.NOME_INTERMEDIADOR"))
				{
					excludedFilters.Add("TbcIntermediadorTransacao|NomeIntermediador");
					excludedFilters.Add("TbcIntermediadorTransacao|TBC_INTERMEDIADOR_TRANSACAO.NOME_INTERMEDIADOR");
				}
			}
			
			// These child entries are added on every call, independent of either disabled list.
			excludedFilters.Add("TbcIntermediadorTransacaoFilial|CodigoFilial");
			excludedFilters.Add("TbcIntermediadorTransacaoFilial|null");
			excludedFilters.Add("TbcIntermediadorTransacaoFilial|CodigoLoja");
			excludedFilters.Add("TbcIntermediadorTransacaoFilial|null");
            
            // The child table's disabled list is read separately and handled the same way for its
            // five columns.
            var disabledList2 = this.GetEDM().GetFilteringDisabledList("TBC_INTERMEDIADOR_TRANSACAO_FILIAL");
            
            if (disabledList2.Length != 0)
            {				
				if (disabledList2.Contains("TBC_INTERMEDIADOR_TRANSACAO_FILIAL.ID_FILIAL_PFJ"))
				{
					excludedFilters.Add("TbcIntermediadorTransacaoFilial|IdFilialPfj");
					excludedFilters.Add("TbcIntermediadorTransacaoFilial|TBC_INTERMEDIADOR_TRANSACAO_FILIAL.ID_FILIAL_PFJ");
				}
				if (disabledList2.Contains("TBC_INTERMEDIADOR_TRANSACAO_FILIAL.ID_GPECON_FILTRO"))
				{
					excludedFilters.Add("TbcIntermediadorTransacaoFilial|IdGpeconFiltro");
					excludedFilters.Add("TbcIntermediadorTransacaoFilial|TBC_INTERMEDIADOR_TRANSACAO_FILIAL.ID_GPECON_FILTRO");
				}
				if (disabledList2.Contains("TBC_INTERMEDIADOR_TRANSACAO_FILIAL.ID_INTERMEDIADOR_TRANSACAO_FILIAL"))
				{
					excludedFilters.Add("TbcIntermediadorTransacaoFilial|IdIntermediadorTransacaoFilial");
					excludedFilters.Add("TbcIntermediadorTransacaoFilial|TBC_INTERMEDIADOR_TRANSACAO_FILIAL.ID_INTERMEDIADOR_TRANSACAO_FILIAL");
				}
				if (disabledList2.Contains("TBC_INTERMEDIADOR_TRANSACAO_FILIAL.ID_LOJA"))
				{
					excludedFilters.Add("TbcIntermediadorTransacaoFilial|IdLoja");
					excludedFilters.Add("TbcIntermediadorTransacaoFilial|TBC_INTERMEDIADOR_TRANSACAO_FILIAL.ID_LOJA");
				}
				if (disabledList2.Contains("TBC_INTERMEDIADOR_TRANSACAO_FILIAL.INATIVO"))
				{
					excludedFilters.Add("TbcIntermediadorTransacaoFilial|Inativo");
					excludedFilters.Add("TbcIntermediadorTransacaoFilial|TBC_INTERMEDIADOR_TRANSACAO_FILIAL.INATIVO");
				}
			}
			
            return excludedFilters;
        }        
        
        [IgnoreAttribute()]
        public IQueryable<TbcIntermediadorTransacao> GetTbcIntermediadorTransacaoByEntitySearchId(Guid entitySearchId) 
        {          
            // Element 0 of the cached array is used as the serialized search and element 1 as
            // jEntitySearch, so the cache must hold at least two strings for this id.
            string[] searchStrings = Beltaro.Business.Tools.UserServiceHelper.GetEntitySearchFromCache(entitySearchId);

		    return this.GetTbcIntermediadorTransacaoByEntitySearch(searchStrings[0], searchStrings[1]);
        }
        
        
        [IgnoreAttribute()]
        public IQueryable<TbcIntermediadorTransacaoFilial> GetTbcIntermediadorTransacaoFilialByEntitySearchId(Guid entitySearchId) 
        {          
            string[] searchStrings = Beltaro.Business.Tools.UserServiceHelper.GetEntitySearchFromCache(entitySearchId);

		    return this.GetTbcIntermediadorTransacaoFilialByEntitySearch(searchStrings[0], searchStrings[1]);
        }
        
        
        [IgnoreAttribute()]
        public IQueryable<TbcIntermediadorTransacao> GetTbcIntermediadorTransacaoByEntitySearchIdNoAssociations(Guid entitySearchId) 
        {          
            string[] searchStrings = Beltaro.Business.Tools.UserServiceHelper.GetEntitySearchFromCache(entitySearchId);

		    return this.GetTbcIntermediadorTransacaoByEntitySearchNoAssociations(searchStrings[0], searchStrings[1]);
        }
        
        
        [IgnoreAttribute()]
        public IQueryable<TbcIntermediadorTransacaoFilial> GetTbcIntermediadorTransacaoFilialByEntitySearchIdNoAssociations(Guid entitySearchId) 
        {          
            string[] searchStrings = Beltaro.Business.Tools.UserServiceHelper.GetEntitySearchFromCache(entitySearchId);

		    return this.GetTbcIntermediadorTransacaoFilialByEntitySearchNoAssociations(searchStrings[0], searchStrings[1]);
        }

        [IgnoreAttribute()]
        public IQueryable<TbcIntermediadorTransacao> GetTbcIntermediadorTransacaoByExample(TbcIntermediadorTransacao entity) 
        {
			// The example entity is turned into search expressions and serialized, so it goes
			// through the same authorization, excluded-filter and key-replacement steps as a
			// client search, with no second filter.
			List<EntitySearch> searchList = EntitySearch.ReadQueryFromEntityObject(entity);

		    string serializedList = SerializationManager<List<EntitySearch>>.ObjectToString(searchList);

			return this.GetTbcIntermediadorTransacaoByEntitySearch(serializedList, "");
        }
        
        
        [IgnoreAttribute()]
        public IQueryable<TbcIntermediadorTransacaoFilial> GetTbcIntermediadorTransacaoFilialByExample(TbcIntermediadorTransacaoFilial entity) 
        {
			List<EntitySearch> searchList = EntitySearch.ReadQueryFromEntityObject(entity);

		    string serializedList = SerializationManager<List<EntitySearch>>.ObjectToString(searchList);

			return this.GetTbcIntermediadorTransacaoFilialByEntitySearch(serializedList, "");
        }
        
        
        [IgnoreAttribute()]
        public IQueryable<TbcIntermediadorTransacao> GetTbcIntermediadorTransacaoByExampleNoAssociations(TbcIntermediadorTransacao entity) 
        {
			List<EntitySearch> searchList = EntitySearch.ReadQueryFromEntityObject(entity);

		    string serializedList = SerializationManager<List<EntitySearch>>.ObjectToString(searchList);

			return this.GetTbcIntermediadorTransacaoByEntitySearchNoAssociations(serializedList, "");
        }
        
        
        [IgnoreAttribute()]
        public IQueryable<TbcIntermediadorTransacaoFilial> GetTbcIntermediadorTransacaoFilialByExampleNoAssociations(TbcIntermediadorTransacaoFilial entity) 
        {
			List<EntitySearch> searchList = EntitySearch.ReadQueryFromEntityObject(entity);

		    string serializedList = SerializationManager<List<EntitySearch>>.ObjectToString(searchList);

			return this.GetTbcIntermediadorTransacaoFilialByEntitySearchNoAssociations(serializedList, "");
        }
         
        [IgnoreAttribute()]
        public TbcIntermediadorTransacao GetTbcIntermediadorTransacaoByKey(int idIntermediadorTransacao)
        {
            // Builds a single Field/Operator/Value triple for IdIntermediadorTransacao == key,
            // serializes it and runs the NoAssociations search; FirstOrDefault executes the query
            // and returns null when no row has that id.
            List<EntitySearch> entitySearch = new List<EntitySearch>();

			EntitySearch es = new EntitySearch("TbcIntermediadorTransacao");
			
			es.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Field, "IdIntermediadorTransacao"));
			es.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Operator, "=="));
			es.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Value, idIntermediadorTransacao));
			
			entitySearch.Add(es);
			
			string serializedEntitySearch = SerializationManager<List<EntitySearch>>.ObjectToString(entitySearch);

			return this.GetTbcIntermediadorTransacaoByEntitySearchNoAssociations(serializedEntitySearch, "")
							.Select(r => r).FirstOrDefault();
        }
		
		/// <summary>
		/// Same as the parent key lookup, using IdIntermediadorTransacaoFilial and the child
		/// NoAssociations search.
		/// </summary>
		[IgnoreAttribute()]
        public TbcIntermediadorTransacaoFilial GetTbcIntermediadorTransacaoFilialByKey(int idIntermediadorTransacaoFilial)
        {
            List<EntitySearch> entitySearch = new List<EntitySearch>();

			EntitySearch es = new EntitySearch("TbcIntermediadorTransacaoFilial");
			
			es.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Field, "IdIntermediadorTransacaoFilial"));
			es.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Operator, "=="));
			es.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Value, idIntermediadorTransacaoFilial));
			
			entitySearch.Add(es);
			
			string serializedEntitySearch = SerializationManager<List<EntitySearch>>.ObjectToString(entitySearch);

			return this.GetTbcIntermediadorTransacaoFilialByEntitySearchNoAssociations(serializedEntitySearch, "")
							.Select(r => r).FirstOrDefault();
        }
        
        [TbcIntermediadorTransacaoQueryCustomAuthorizationAuto()]
        [IgnoreAttribute()]
		public IQueryable<TbcIntermediadorTransacao> GetTbcIntermediadorTransacaoByEntitySearch(string serializedEntitySearch, string jEntitySearch = "") 
        {           

			if (!this.IsSecure && (this.AuthorizationContext == null || this.ServiceContext == null || this.ServiceContext.Operation == null || this.ServiceContext.Operation.Name != "GetTbcIntermediadorTransacaoByEntitySearch"))
			{
				var tempAutoAttributeObject = new TbcIntermediadorTransacaoQueryCustomAuthorizationAutoAttribute();
				var authorizationResult = tempAutoAttributeObject.Authorize(this);
				if (authorizationResult != System.ComponentModel.DataAnnotations.AuthorizationResult.Allowed) 
					throw new System.ServiceModel.DomainServices.Server.DomainException(authorizationResult.ErrorMessage);
				
				this.IsSecure = true;
			}

			// A null or empty serialized search becomes an empty list, which ends in the 'true'
			// filter and returns all rows.
			List<EntitySearch> entitySearch = (!serializedEntitySearch.IsNullOrEmpty()) ? SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch) : new List<EntitySearch>();

            string entityFilter = String.Empty;
            List<ObjectParameter> parameters = new List<ObjectParameter>();

            // Excluded filters are applied before key replacement and filter generation;
            // GetExcludedFilters reads the context's disabled lists anew on every call.
            EntitySearch.AdjustExcludedFilters(entitySearch, GetExcludedFilters());

            // The refined list feeds filter generation only; the original entitySearch is what
            // OnSearching receives later.
            List<EntitySearch> refinedEntitySearchList = EntitySearch.ReplaceFieldToFilterDataKey(entitySearch, typeof(TbcIntermediadorTransacao), true);
            // GetEntityQueryExpression writes the filter text through ref and appends its
            // parameters to the shared list.
            DbContextExtensions.GetEntityQueryExpression(refinedEntitySearchList, ref entityFilter, parameters);            

            // The second filter is converted with the same parameters list, so both parts share
            // one parameter set. Example: filter 'A' and converted 'B' give 'A And B'; an empty
            // first part gives just 'B'.
            if (!jEntitySearch.IsNullOrEmpty())
            {
                string jsonFilter = EntityFilterHelper.JExpressionToEntitySql(this.GetEDM(), jEntitySearch, parameters);
                if (!jsonFilter.IsNullOrEmpty())
                    entityFilter = entityFilter + (entityFilter.IsNullOrEmpty() ? "" : " And ") + jsonFilter;
            }

            // An empty combined filter becomes 'true' so Where always receives a predicate.
            if (entityFilter.IsNullOrEmpty())
                entityFilter = "true";

            #region OP_EX_0_DM024_BeforeGetTbcIntermediadorTransacaoByEntitySearch

            #endregion
			
			#region OP_EX_0_DM024_AfterQueryInGetTbcIntermediadorTransacaoByEntitySearch

            #endregion
            
            var queryResult = 
				this.DbContext.TBC_INTERMEDIADOR_TRANSACAO.Where(entityFilter, parameters.ToArray())
                    .Select(entity0 => new TbcIntermediadorTransacao
		{
			CnpjIntermediador = entity0.CNPJ_INTERMEDIADOR,
			ExIdIntermediadorTransacao = entity0.EX_ID_INTERMEDIADOR_TRANSACAO,
			IdCadIntermediador = entity0.ID_CAD_INTERMEDIADOR,
			IdFornecedor = entity0.ID_FORNECEDOR,
			IdIntermediadorTransacao = entity0.ID_INTERMEDIADOR_TRANSACAO
,			Inativo = entity0.INATIVO,
			NomeIntermediador = entity0.NOME_INTERMEDIADOR
		})
;
            
            #region OP_EX_0_DM024_BeforeReturnFromGetTbcIntermediadorTransacaoByEntitySearch

            #endregion

			// Passes the deserialized search so the hook can see what the caller asked for.
			TbcIntermediadorTransacao.OnSearching(ref queryResult, false, entitySearch);
			return queryResult;
        }

        [TbcIntermediadorTransacaoFilialQueryCustomAuthorizationAuto()]
        [IgnoreAttribute()]
		public IQueryable<TbcIntermediadorTransacaoFilial> GetTbcIntermediadorTransacaoFilialByEntitySearch(string serializedEntitySearch, string jEntitySearch = "") 
        {           

			if (!this.IsSecure && (this.AuthorizationContext == null || this.ServiceContext == null || this.ServiceContext.Operation == null || this.ServiceContext.Operation.Name != "GetTbcIntermediadorTransacaoFilialByEntitySearch"))
			{
				var tempAutoAttributeObject = new TbcIntermediadorTransacaoFilialQueryCustomAuthorizationAutoAttribute();
				var authorizationResult = tempAutoAttributeObject.Authorize(this);
				if (authorizationResult != System.ComponentModel.DataAnnotations.AuthorizationResult.Allowed) 
					throw new System.ServiceModel.DomainServices.Server.DomainException(authorizationResult.ErrorMessage);
				
				this.IsSecure = true;
			}

			List<EntitySearch> entitySearch = (!serializedEntitySearch.IsNullOrEmpty()) ? SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch) : new List<EntitySearch>();

            string entityFilter = String.Empty;
            List<ObjectParameter> parameters = new List<ObjectParameter>();

            EntitySearch.AdjustExcludedFilters(entitySearch, GetExcludedFilters());

            List<EntitySearch> refinedEntitySearchList = EntitySearch.ReplaceFieldToFilterDataKey(entitySearch, typeof(TbcIntermediadorTransacaoFilial), true);
            DbContextExtensions.GetEntityQueryExpression(refinedEntitySearchList, ref entityFilter, parameters);            

            if (!jEntitySearch.IsNullOrEmpty())
            {
                string jsonFilter = EntityFilterHelper.JExpressionToEntitySql(this.GetEDM(), jEntitySearch, parameters);
                if (!jsonFilter.IsNullOrEmpty())
                    entityFilter = entityFilter + (entityFilter.IsNullOrEmpty() ? "" : " And ") + jsonFilter;
            }

            if (entityFilter.IsNullOrEmpty())
                entityFilter = "true";

            #region OP_EX_0_DM024_BeforeGetTbcIntermediadorTransacaoFilialByEntitySearch

            #endregion
			
			#region OP_EX_0_DM024_AfterQueryInGetTbcIntermediadorTransacaoFilialByEntitySearch

            #endregion
            
            // Unlike the parent search, the built filter and parameters go to
            // OnSearchingReplacement, which applies them to the child rows itself.
            var queryResult = 
						TbcIntermediadorTransacaoFilial.OnSearchingReplacement(this.DbContext, entityFilter, parameters, entitySearch)

;
            
            #region OP_EX_0_DM024_BeforeReturnFromGetTbcIntermediadorTransacaoFilialByEntitySearch

            #endregion
            return queryResult;
        }
        
        /// <summary>
        /// Same as GetTbcIntermediadorTransacaoByEntitySearch except for the operation name in the
        /// check and the true flag to OnSearching; the key and ById-NoAssociations lookups use this
        /// variant.
        /// </summary>
        [TbcIntermediadorTransacaoQueryCustomAuthorizationAuto()]
        [IgnoreAttribute()]
		public IQueryable<TbcIntermediadorTransacao> GetTbcIntermediadorTransacaoByEntitySearchNoAssociations(string serializedEntitySearch, string jEntitySearch = "") 
        {           

			if (!this.IsSecure && (this.AuthorizationContext == null || this.ServiceContext == null || this.ServiceContext.Operation == null || this.ServiceContext.Operation.Name != "GetTbcIntermediadorTransacaoByEntitySearchNoAssociations"))
			{
				var tempAutoAttributeObject = new TbcIntermediadorTransacaoQueryCustomAuthorizationAutoAttribute();
				var authorizationResult = tempAutoAttributeObject.Authorize(this);
				if (authorizationResult != System.ComponentModel.DataAnnotations.AuthorizationResult.Allowed) 
					throw new System.ServiceModel.DomainServices.Server.DomainException(authorizationResult.ErrorMessage);
				
				this.IsSecure = true;
			}

			List<EntitySearch> entitySearch = (!serializedEntitySearch.IsNullOrEmpty()) ? SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch) : new List<EntitySearch>();

            string entityFilter = String.Empty;
            List<ObjectParameter> parameters = new List<ObjectParameter>();

            EntitySearch.AdjustExcludedFilters(entitySearch, GetExcludedFilters());

            List<EntitySearch> refinedEntitySearchList = EntitySearch.ReplaceFieldToFilterDataKey(entitySearch, typeof(TbcIntermediadorTransacao), true);
            DbContextExtensions.GetEntityQueryExpression(refinedEntitySearchList, ref entityFilter, parameters);            

            if (!jEntitySearch.IsNullOrEmpty())
            {
                string jsonFilter = EntityFilterHelper.JExpressionToEntitySql(this.GetEDM(), jEntitySearch, parameters);
                if (!jsonFilter.IsNullOrEmpty())
                    entityFilter = entityFilter + (entityFilter.IsNullOrEmpty() ? "" : " And ") + jsonFilter;
            }

            if (entityFilter.IsNullOrEmpty())
                entityFilter = "true";

            #region OP_EX_0_DM024_BeforeGetTbcIntermediadorTransacaoByEntitySearchNoAssociations

            #endregion
			
			#region OP_EX_0_DM024_AfterQueryInGetTbcIntermediadorTransacaoByEntitySearchNoAssociations

            #endregion
            
            var queryResult = 
				this.DbContext.TBC_INTERMEDIADOR_TRANSACAO.Where(entityFilter, parameters.ToArray())
                    .Select(entity0 => new TbcIntermediadorTransacao
		{
			CnpjIntermediador = entity0.CNPJ_INTERMEDIADOR,
			ExIdIntermediadorTransacao = entity0.EX_ID_INTERMEDIADOR_TRANSACAO,
			IdCadIntermediador = entity0.ID_CAD_INTERMEDIADOR,
			IdFornecedor = entity0.ID_FORNECEDOR,
			IdIntermediadorTransacao = entity0.ID_INTERMEDIADOR_TRANSACAO
,			Inativo = entity0.INATIVO,
			NomeIntermediador = entity0.NOME_INTERMEDIADOR
		})
;
            
            #region OP_EX_0_DM024_BeforeReturnFromGetTbcIntermediadorTransacaoByEntitySearchNoAssociations
			#endregion
			TbcIntermediadorTransacao.OnSearching(ref queryResult, true, entitySearch);
            
            return queryResult;
        }

        /// <summary>
        /// Same as the child ByEntitySearch method except for the operation name in the
        /// authorization check.
        /// </summary>
        [TbcIntermediadorTransacaoFilialQueryCustomAuthorizationAuto()]
        [IgnoreAttribute()]
		public IQueryable<TbcIntermediadorTransacaoFilial> GetTbcIntermediadorTransacaoFilialByEntitySearchNoAssociations(string serializedEntitySearch, string jEntitySearch = "") 
        {           

			if (!this.IsSecure && (this.AuthorizationContext == null || this.ServiceContext == null || this.ServiceContext.Operation == null || this.ServiceContext.Operation.Name != "GetTbcIntermediadorTransacaoFilialByEntitySearchNoAssociations"))
			{
				var tempAutoAttributeObject = new TbcIntermediadorTransacaoFilialQueryCustomAuthorizationAutoAttribute();
				var authorizationResult = tempAutoAttributeObject.Authorize(this);
				if (authorizationResult != System.ComponentModel.DataAnnotations.AuthorizationResult.Allowed) 
					throw new System.ServiceModel.DomainServices.Server.DomainException(authorizationResult.ErrorMessage);
				
				this.IsSecure = true;
			}

			List<EntitySearch> entitySearch = (!serializedEntitySearch.IsNullOrEmpty()) ? SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch) : new List<EntitySearch>();

            string entityFilter = String.Empty;
            List<ObjectParameter> parameters = new List<ObjectParameter>();

            EntitySearch.AdjustExcludedFilters(entitySearch, GetExcludedFilters());

            List<EntitySearch> refinedEntitySearchList = EntitySearch.ReplaceFieldToFilterDataKey(entitySearch, typeof(TbcIntermediadorTransacaoFilial), true);
            DbContextExtensions.GetEntityQueryExpression(refinedEntitySearchList, ref entityFilter, parameters);            

            if (!jEntitySearch.IsNullOrEmpty())
            {
                string jsonFilter = EntityFilterHelper.JExpressionToEntitySql(this.GetEDM(), jEntitySearch, parameters);
                if (!jsonFilter.IsNullOrEmpty())
                    entityFilter = entityFilter + (entityFilter.IsNullOrEmpty() ? "" : " And ") + jsonFilter;
            }

            if (entityFilter.IsNullOrEmpty())
                entityFilter = "true";

            #region OP_EX_0_DM024_BeforeGetTbcIntermediadorTransacaoFilialByEntitySearchNoAssociations

            #endregion
			
			#region OP_EX_0_DM024_AfterQueryInGetTbcIntermediadorTransacaoFilialByEntitySearchNoAssociations

            #endregion
            
            var queryResult = 
						TbcIntermediadorTransacaoFilial.OnSearchingReplacement(this.DbContext, entityFilter, parameters, entitySearch)

;
            
            #region OP_EX_0_DM024_BeforeReturnFromGetTbcIntermediadorTransacaoFilialByEntitySearchNoAssociations

            #endregion
            return queryResult;
        }

        [IgnoreAttribute()]
		private void SetTbcIntermediadorTransacaoFilialBusinessFilter(ref IQueryable<TbcIntermediadorTransacaoFilial> query, List<EntitySearch> entitySearchList)
		{
			// Create Business Join Filter			
			if (entitySearchList.Count > 0)
			{
				int index;
				string operation;
				object searchValue;

				foreach (var entitySearch in entitySearchList.Where(e => e.EntityName == "TbcIntermediadorTransacaoFilial"))
				{
                        #region OP_EX_0_DM024_BeforeIterateEntitySearchesTbcIntermediadorTransacaoFilial

                        #endregion

			        foreach (var entitySearchExpression in entitySearch.Expressions.Where(
					e => (e.Name == "Field") && ((e.Value.ToString() == "CodigoFilial") || (e.Value.ToString() == "null"))))
					{
						index = entitySearch.Expressions.IndexOf(entitySearchExpression);
						if ((index + 2) < entitySearch.Expressions.Count)
						{
							if ((entitySearch.Expressions[index + 1].Name == "Operator") && (entitySearch.Expressions[index + 2].Name == "Value"))
							{
								operation = entitySearch.Expressions[index + 1].Value.ToString();
								searchValue = entitySearch.Expressions[index + 2].Value;

								if (searchValue.IsNullOrEmpty()) continue;

								if (operation == "Like")
								{
									string begin = searchValue.ToString();
									
									if (begin.Right(1) == "%" && begin.Left(1) == "%")
									{
										begin = begin.Replace("%", "");
										operation = "Contains";
									}
									else if (begin.Left(1) == "%")
									{
										begin = begin.Replace("%", "");
										operation = "EndsWith";
									}
									else
									{
										begin = begin.Replace("%", "");
										operation = "StartsWith";
									}
									
									searchValue = begin;
								}

							{
								switch (operation)
								{

									case "==":
                                            #region OP_EX_0_DM024_BeforeApplyBusinessComparisonInEntitySearchTbcIntermediadorTransacaoFilial

                                            #endregion
								  		      
                                            var tmpCodigoFilial1 = (string)searchValue;
											query = query.Where(r => r.CodigoFilial == tmpCodigoFilial1);

                                            #region OP_EX_0_DM024_AfterApplyBusinessComparisonInEntitySearchTbcIntermediadorTransacaoFilial

                                            #endregion

										break;

									case "!=":
                                            #region OP_EX_0_DM024_BeforeApplyBusinessComparisonInEntitySearchTbcIntermediadorTransacaoFilial

                                            #endregion
								  		      
                                            var tmpCodigoFilial2 = (string)searchValue;
											query = query.Where(r => r.CodigoFilial != tmpCodigoFilial2);

                                            #region OP_EX_0_DM024_AfterApplyBusinessComparisonInEntitySearchTbcIntermediadorTransacaoFilial

                                            #endregion

										break;
												
									case "Contains":
                                            #region OP_EX_0_DM024_BeforeApplyBusinessComparisonInEntitySearchTbcIntermediadorTransacaoFilial

                                            #endregion
								  		      
                                            var tmpCodigoFilial7 = (string)searchValue;
											query = query.Where(r => r.CodigoFilial.Contains(tmpCodigoFilial7));
                                            
                                            #region OP_EX_0_DM024_AfterApplyBusinessComparisonInEntitySearchTbcIntermediadorTransacaoFilial

                                            #endregion
								                                            
                                            break;										

									case "StartsWith":
                                            #region OP_EX_0_DM024_BeforeApplyBusinessComparisonInEntitySearchTbcIntermediadorTransacaoFilial

                                            #endregion
								  		      
                                            var tmpCodigoFilial8 = (string)searchValue;
											query = query.Where(r => r.CodigoFilial.StartsWith(tmpCodigoFilial8));
                                            
                                            #region OP_EX_0_DM024_AfterApplyBusinessComparisonInEntitySearchTbcIntermediadorTransacaoFilial

                                            #endregion
								                                            
                                            break;										

									case "EndsWith":
                                            #region OP_EX_0_DM024_BeforeApplyBusinessComparisonInEntitySearchTbcIntermediadorTransacaoFilial

                                            #endregion
								  		      
                                            var tmpCodigoFilial9 = (string)searchValue;
											query = query.Where(r => r.CodigoFilial.EndsWith(tmpCodigoFilial9));
											
                                            #region OP_EX_0_DM024_AfterApplyBusinessComparisonInEntitySearchTbcIntermediadorTransacaoFilial

                                            #endregion

										break;
								}
							}

							}
						}
					}

			        #region OP_EX_0_DM024_BeforeContinueIterateEntitySearchesCodigoFilialTbcIntermediadorTransacaoFilial

                    #endregion

			        foreach (var entitySearchExpression in entitySearch.Expressions.Where(
					e => (e.Name == "Field") && ((e.Value.ToString() == "CodigoLoja") || (e.Value.ToString() == "null"))))
					{
						index = entitySearch.Expressions.IndexOf(entitySearchExpression);
						if ((index + 2) < entitySearch.Expressions.Count)
						{
							if ((entitySearch.Expressions[index + 1].Name == "Operator") && (entitySearch.Expressions[index + 2].Name == "Value"))
							{
								operation = entitySearch.Expressions[index + 1].Value.ToString();
								searchValue = entitySearch.Expressions[index + 2].Value;

								if (searchValue.IsNullOrEmpty()) continue;

								if (operation == "Like")
								{
									string begin = searchValue.ToString();
									
									if (begin.Right(1) == "%" && begin.Left(1) == "%")
									{
										begin = begin.Replace("%", "");
										operation = "Contains";
									}
									else if (begin.Left(1) == "%")
									{
										begin = begin.Replace("%", "");
										operation = "EndsWith";
									}
									else
									{
										begin = begin.Replace("%", "");
										operation = "StartsWith";
									}
									
									searchValue = begin;
								}

							{
								switch (operation)
								{

									case "==":
                                            #region OP_EX_0_DM024_BeforeApplyBusinessComparisonInEntitySearchTbcIntermediadorTransacaoFilial

                                            #endregion
								  		      
                                            var tmpCodigoLoja1 = (string)searchValue;
											query = query.Where(r => r.CodigoLoja == tmpCodigoLoja1);

                                            #region OP_EX_0_DM024_AfterApplyBusinessComparisonInEntitySearchTbcIntermediadorTransacaoFilial

                                            #endregion

										break;

									case "!=":
                                            #region OP_EX_0_DM024_BeforeApplyBusinessComparisonInEntitySearchTbcIntermediadorTransacaoFilial

                                            #endregion
								  		      
                                            var tmpCodigoLoja2 = (string)searchValue;
											query = query.Where(r => r.CodigoLoja != tmpCodigoLoja2);

                                            #region OP_EX_0_DM024_AfterApplyBusinessComparisonInEntitySearchTbcIntermediadorTransacaoFilial

                                            #endregion

										break;
												
									case "Contains":
                                            #region OP_EX_0_DM024_BeforeApplyBusinessComparisonInEntitySearchTbcIntermediadorTransacaoFilial

                                            #endregion
								  		      
                                            var tmpCodigoLoja7 = (string)searchValue;
											query = query.Where(r => r.CodigoLoja.Contains(tmpCodigoLoja7));
                                            
                                            #region OP_EX_0_DM024_AfterApplyBusinessComparisonInEntitySearchTbcIntermediadorTransacaoFilial

                                            #endregion
								                                            
                                            break;										

									case "StartsWith":
                                            #region OP_EX_0_DM024_BeforeApplyBusinessComparisonInEntitySearchTbcIntermediadorTransacaoFilial

                                            #endregion
								  		      
                                            var tmpCodigoLoja8 = (string)searchValue;
											query = query.Where(r => r.CodigoLoja.StartsWith(tmpCodigoLoja8));
                                            
                                            #region OP_EX_0_DM024_AfterApplyBusinessComparisonInEntitySearchTbcIntermediadorTransacaoFilial

                                            #endregion
								                                            
                                            break;										

									case "EndsWith":
                                            #region OP_EX_0_DM024_BeforeApplyBusinessComparisonInEntitySearchTbcIntermediadorTransacaoFilial

                                            #endregion
								  		      
                                            var tmpCodigoLoja9 = (string)searchValue;
											query = query.Where(r => r.CodigoLoja.EndsWith(tmpCodigoLoja9));
											
                                            #region OP_EX_0_DM024_AfterApplyBusinessComparisonInEntitySearchTbcIntermediadorTransacaoFilial

                                            #endregion

										break;
								}
							}

							}
						}
					}

			        #region OP_EX_0_DM024_BeforeContinueIterateEntitySearchesCodigoLojaTbcIntermediadorTransacaoFilial

                    #endregion
				}
			}
		}

       
        /// <summary>
        /// Paged form of the parent search; the metadata tree names this method as the parent's
        /// query method.
        /// </summary>
        [TbcIntermediadorTransacaoQueryCustomAuthorizationAuto()]
        [IgnoreAttribute()]
		public IQueryable<TbcIntermediadorTransacao> GetPagedTbcIntermediadorTransacao(string serializedEntitySearch, int skip, int take, string jEntitySearch = "") 
        {           

			if (!this.IsSecure && (this.AuthorizationContext == null || this.ServiceContext == null || this.ServiceContext.Operation == null || this.ServiceContext.Operation.Name != "GetPagedTbcIntermediadorTransacao"))
			{
				var tempAutoAttributeObject = new TbcIntermediadorTransacaoQueryCustomAuthorizationAutoAttribute();
				var authorizationResult = tempAutoAttributeObject.Authorize(this);
				if (authorizationResult != System.ComponentModel.DataAnnotations.AuthorizationResult.Allowed) 
					throw new System.ServiceModel.DomainServices.Server.DomainException(authorizationResult.ErrorMessage);
				
				this.IsSecure = true;
			}

			List<EntitySearch> entitySearch = (!serializedEntitySearch.IsNullOrEmpty()) ? SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch) : new List<EntitySearch>();

            string entityFilter = String.Empty;
            List<ObjectParameter> parameters = new List<ObjectParameter>();

            EntitySearch.AdjustExcludedFilters(entitySearch, GetExcludedFilters());

            List<EntitySearch> refinedEntitySearchList = EntitySearch.ReplaceFieldToFilterDataKey(entitySearch, typeof(TbcIntermediadorTransacao), true);
            DbContextExtensions.GetEntityQueryExpression(refinedEntitySearchList, ref entityFilter, parameters);            

            if (!jEntitySearch.IsNullOrEmpty())
            {
                string jsonFilter = EntityFilterHelper.JExpressionToEntitySql(this.GetEDM(), jEntitySearch, parameters);
                if (!jsonFilter.IsNullOrEmpty())
                    entityFilter = entityFilter + (entityFilter.IsNullOrEmpty() ? "" : " And ") + jsonFilter;
            }

            if (entityFilter.IsNullOrEmpty())
                entityFilter = "true";

            #region OP_EX_0_DM024_BeforeGetPagedTbcIntermediadorTransacao

            #endregion			
			
			#region OP_EX_0_DM024_AfterQueryInGetPagedTbcIntermediadorTransacao

            #endregion
			
            // Rows are ordered by ID_INTERMEDIADOR_TRANSACAO before Skip and Take, which LINQ to
            // Entities requires for Skip and which keeps pages stable. Example: skip 20 and take
            // 10 return the 21st to 30th rows by id.
            IQueryable<TbcIntermediadorTransacao> queryResult = 
				this.DbContext.TBC_INTERMEDIADOR_TRANSACAO.Where(entityFilter, parameters.ToArray())
														  .OrderBy(entity0 => entity0.ID_INTERMEDIADOR_TRANSACAO)
														  .Select(entity0 => new TbcIntermediadorTransacao
		{
			CnpjIntermediador = entity0.CNPJ_INTERMEDIADOR,
			ExIdIntermediadorTransacao = entity0.EX_ID_INTERMEDIADOR_TRANSACAO,
			IdCadIntermediador = entity0.ID_CAD_INTERMEDIADOR,
			IdFornecedor = entity0.ID_FORNECEDOR,
			IdIntermediadorTransacao = entity0.ID_INTERMEDIADOR_TRANSACAO
,			Inativo = entity0.INATIVO,
			NomeIntermediador = entity0.NOME_INTERMEDIADOR
		})
														  .Skip(skip).Take(take)
														  ;
            
            #region OP_EX_0_DM024_BeforeReturnFromGetPagedTbcIntermediadorTransacao
			#endregion

			// The hook receives the already paged query, so a hook that filters further can return
			// fewer than take rows.
			TbcIntermediadorTransacao.OnSearching(ref queryResult, true, entitySearch);
			return queryResult;
        }

        [TbcIntermediadorTransacaoFilialQueryCustomAuthorizationAuto()]
        [IgnoreAttribute()]
		public IQueryable<TbcIntermediadorTransacaoFilial> GetPagedTbcIntermediadorTransacaoFilial(string serializedEntitySearch, int skip, int take, string jEntitySearch = "") 
        {           

			if (!this.IsSecure && (this.AuthorizationContext == null || this.ServiceContext == null || this.ServiceContext.Operation == null || this.ServiceContext.Operation.Name != "GetPagedTbcIntermediadorTransacaoFilial"))
			{
				var tempAutoAttributeObject = new TbcIntermediadorTransacaoFilialQueryCustomAuthorizationAutoAttribute();
				var authorizationResult = tempAutoAttributeObject.Authorize(this);
				if (authorizationResult != System.ComponentModel.DataAnnotations.AuthorizationResult.Allowed) 
					throw new System.ServiceModel.DomainServices.Server.DomainException(authorizationResult.ErrorMessage);
				
				this.IsSecure = true;
			}

			List<EntitySearch> entitySearch = (!serializedEntitySearch.IsNullOrEmpty()) ? SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch) : new List<EntitySearch>();

            string entityFilter = String.Empty;
            List<ObjectParameter> parameters = new List<ObjectParameter>();

            EntitySearch.AdjustExcludedFilters(entitySearch, GetExcludedFilters());

            List<EntitySearch> refinedEntitySearchList = EntitySearch.ReplaceFieldToFilterDataKey(entitySearch, typeof(TbcIntermediadorTransacaoFilial), true);
            DbContextExtensions.GetEntityQueryExpression(refinedEntitySearchList, ref entityFilter, parameters);            

            if (!jEntitySearch.IsNullOrEmpty())
            {
                string jsonFilter = EntityFilterHelper.JExpressionToEntitySql(this.GetEDM(), jEntitySearch, parameters);
                if (!jsonFilter.IsNullOrEmpty())
                    entityFilter = entityFilter + (entityFilter.IsNullOrEmpty() ? "" : " And ") + jsonFilter;
            }

            if (entityFilter.IsNullOrEmpty())
                entityFilter = "true";

            #region OP_EX_0_DM024_BeforeGetPagedTbcIntermediadorTransacaoFilial

            #endregion			
			
			#region OP_EX_0_DM024_AfterQueryInGetPagedTbcIntermediadorTransacaoFilial

            #endregion
			
            // The skip and take arguments are applied to what OnSearchingReplacement returns,
            // ordered by the branch key so that pages are stable.
            IQueryable<TbcIntermediadorTransacaoFilial> queryResult = 
						TbcIntermediadorTransacaoFilial.OnSearchingReplacement(this.DbContext, entityFilter, parameters, entitySearch)
														  .OrderBy(r => r.IdIntermediadorTransacaoFilial)
														  .Skip(skip).Take(take)
;
            
            #region OP_EX_0_DM024_BeforeReturnFromGetPagedTbcIntermediadorTransacaoFilial
			#endregion
            return queryResult;
        }

        
        [IgnoreAttribute()]
        public int GetTbcIntermediadorTransacaoCounting(string serializedEntitySearch)
        {
            // Counts parent rows with the same deserialize, exclude and key-replacement steps as
            // the searches, but takes no second filter and skips the OnSearching hook, so the
            // total reflects only the serialized search.
            List<EntitySearch> entitySearch = (!serializedEntitySearch.IsNullOrEmpty()) ? SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch) : new List<EntitySearch>();

            string entityFilter = String.Empty;
            List<ObjectParameter> parameters = new List<ObjectParameter>();

            EntitySearch.AdjustExcludedFilters(entitySearch, GetExcludedFilters());

            List<EntitySearch> refinedEntitySearchList = EntitySearch.ReplaceFieldToFilterDataKey(entitySearch, typeof(TbcIntermediadorTransacao), true);
            DbContextExtensions.GetEntityQueryExpression(refinedEntitySearchList, ref entityFilter, parameters);

            if (entityFilter.IsNullOrEmpty())
                entityFilter = "true";

            #region OP_EX_0_DM024_BeforeGetTbcIntermediadorTransacaoCounting
            #endregion

            // Select(entity => 1) keeps the projection minimal; Count executes the query
            // immediately.
            int queryResult = this.DbContext.TBC_INTERMEDIADOR_TRANSACAO.Where(entityFilter, parameters.ToArray()).Select(entity => 1).Count();

            #region OP_EX_0_DM024_AfterReturnFromGetTbcIntermediadorTransacaoCounting

            #endregion
            
            return queryResult;
        }

        [IgnoreAttribute()]
		public int GetTbcIntermediadorTransacaoFilialCounting(string serializedEntitySearch)
        {
            List<EntitySearch> entitySearch = (!serializedEntitySearch.IsNullOrEmpty()) ? SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch) : new List<EntitySearch>();

            string entityFilter = String.Empty;
            List<ObjectParameter> parameters = new List<ObjectParameter>();

            EntitySearch.AdjustExcludedFilters(entitySearch, GetExcludedFilters());

            List<EntitySearch> refinedEntitySearchList = EntitySearch.ReplaceFieldToFilterDataKey(entitySearch, typeof(TbcIntermediadorTransacaoFilial), true);
            DbContextExtensions.GetEntityQueryExpression(refinedEntitySearchList, ref entityFilter, parameters);

            if (entityFilter.IsNullOrEmpty())
                entityFilter = "true";

            #region OP_EX_0_DM024_BeforeGetTbcIntermediadorTransacaoFilialCounting
            #endregion

			// Counts TBC_INTERMEDIADOR_TRANSACAO_FILIAL rows directly with the string filter
			// rather than through OnSearchingReplacement; the anonymous projection with the parent
			// navigation does not change the row count.
			int queryResult = this.DbContext.TBC_INTERMEDIADOR_TRANSACAO_FILIAL.Where(entityFilter, parameters.ToArray()).Select(entity => new {
				TBC_INTERMEDIADOR_TRANSACAO = entity.TBC_INTERMEDIADOR_TRANSACAO,
				entity = entity
			}).Count();

            #region OP_EX_0_DM024_AfterReturnFromGetTbcIntermediadorTransacaoFilialCounting

            #endregion
            
            return queryResult;
        }        
        

        /// <summary>
        /// Called by the framework during base.Submit for each Update entry, and callable directly.
        /// ApplyChanges registers the change on the context with no original and no parent; the
        /// database write happens later in PersistChangeSet.
        /// </summary>
        [TbcIntermediadorTransacaoUpdateCustomAuthorizationAuto()]
        [Update()]
		
        public void UpdateTbcIntermediadorTransacao(TbcIntermediadorTransacao entity)
        {						
						
			
			if (!this.IsSecure && (this.AuthorizationContext == null || this.ServiceContext == null || this.ServiceContext.Operation == null || this.ServiceContext.Operation.Name != "UpdateTbcIntermediadorTransacao"))
			{
				var tempAutoAttributeObject = new TbcIntermediadorTransacaoUpdateCustomAuthorizationAutoAttribute();
				var authorizationResult = tempAutoAttributeObject.Authorize(this);
				if (authorizationResult != System.ComponentModel.DataAnnotations.AuthorizationResult.Allowed) 
					throw new System.ServiceModel.DomainServices.Server.DomainException(authorizationResult.ErrorMessage);
				
				this.IsSecure = true;
			}

            #region OP_EX_0_DM024_BeforeUpdate            
            #endregion

			entity.ApplyChanges(this.DbContext, null, ChangeOperation.Update, null);

            #region OP_EX_0_DM024_AfterUpdate
			#endregion

		}

        /// <summary>
        /// Same as the update with ChangeOperation.Insert; the real key is readable only after
        /// SaveChanges, when Submit calls RefreshKeys.
        /// </summary>
        [TbcIntermediadorTransacaoInsertCustomAuthorizationAuto()]
        [Insert()]
		
        public void InsertTbcIntermediadorTransacao(TbcIntermediadorTransacao entity)
        {						
						
			
			if (!this.IsSecure && (this.AuthorizationContext == null || this.ServiceContext == null || this.ServiceContext.Operation == null || this.ServiceContext.Operation.Name != "InsertTbcIntermediadorTransacao"))
			{
				var tempAutoAttributeObject = new TbcIntermediadorTransacaoInsertCustomAuthorizationAutoAttribute();
				var authorizationResult = tempAutoAttributeObject.Authorize(this);
				if (authorizationResult != System.ComponentModel.DataAnnotations.AuthorizationResult.Allowed) 
					throw new System.ServiceModel.DomainServices.Server.DomainException(authorizationResult.ErrorMessage);
				
				this.IsSecure = true;
			}

            #region OP_EX_0_DM024_BeforeInsert            
            #endregion

			entity.ApplyChanges(this.DbContext, null, ChangeOperation.Insert, null);

            #region OP_EX_0_DM024_AfterInsert
			#endregion

		}

        /// <summary>
        /// Same pattern with ChangeOperation.Delete.
        /// </summary>
        [TbcIntermediadorTransacaoDeleteCustomAuthorizationAuto()]
        [Delete()]
		
        public void DeleteTbcIntermediadorTransacao(TbcIntermediadorTransacao entity)
        {						

			if (!this.IsSecure && (this.AuthorizationContext == null || this.ServiceContext == null || this.ServiceContext.Operation == null || this.ServiceContext.Operation.Name != "DeleteTbcIntermediadorTransacao"))
			{
				var tempAutoAttributeObject = new TbcIntermediadorTransacaoDeleteCustomAuthorizationAutoAttribute();
				var authorizationResult = tempAutoAttributeObject.Authorize(this);
				if (authorizationResult != System.ComponentModel.DataAnnotations.AuthorizationResult.Allowed) 
					throw new System.ServiceModel.DomainServices.Server.DomainException(authorizationResult.ErrorMessage);
				
				this.IsSecure = true;
			}

            #region OP_EX_0_DM024_BeforeDelete            
            #endregion

			entity.ApplyChanges(this.DbContext, null, ChangeOperation.Delete, null);

            #region OP_EX_0_DM024_AfterDelete
			#endregion

		}

        [TbcIntermediadorTransacaoFilialUpdateCustomAuthorizationAuto()]
        [Update()]
		
        public void UpdateTbcIntermediadorTransacaoFilial(TbcIntermediadorTransacaoFilial entity)
        {						
						
			
			if (!this.IsSecure && (this.AuthorizationContext == null || this.ServiceContext == null || this.ServiceContext.Operation == null || this.ServiceContext.Operation.Name != "UpdateTbcIntermediadorTransacaoFilial"))
			{
				var tempAutoAttributeObject = new TbcIntermediadorTransacaoFilialUpdateCustomAuthorizationAutoAttribute();
				var authorizationResult = tempAutoAttributeObject.Authorize(this);
				if (authorizationResult != System.ComponentModel.DataAnnotations.AuthorizationResult.Allowed) 
					throw new System.ServiceModel.DomainServices.Server.DomainException(authorizationResult.ErrorMessage);
				
				this.IsSecure = true;
			}

            #region OP_EX_0_DM024_BeforeUpdate            
            #endregion
			// The child is skipped only when its parent is in the framework's change set as a
			// Delete; with no parent, no change set, or a parent being inserted or updated, the
			// change is applied with the parent passed along. Example: deleting a parent with two
			// children in one submit applies nothing for the two child entries.
			if (!(!entity.TbcIntermediadorTransacao.IsNull() && 
				 !this.ChangeSet.IsNull() &&
				 this.ChangeSet.GetChangeOperation(entity.TbcIntermediadorTransacao) == ChangeOperation.Delete))
			{
				entity.ApplyChanges(this.DbContext, null, ChangeOperation.Update, entity.TbcIntermediadorTransacao);
			}

            #region OP_EX_0_DM024_AfterUpdate
			#endregion

		}

        /// <summary>
        /// Insert follows the same parent-delete rule, passing the parent to ApplyChanges.
        /// </summary>
        [TbcIntermediadorTransacaoFilialInsertCustomAuthorizationAuto()]
        [Insert()]
		
        public void InsertTbcIntermediadorTransacaoFilial(TbcIntermediadorTransacaoFilial entity)
        {						
						
			
			if (!this.IsSecure && (this.AuthorizationContext == null || this.ServiceContext == null || this.ServiceContext.Operation == null || this.ServiceContext.Operation.Name != "InsertTbcIntermediadorTransacaoFilial"))
			{
				var tempAutoAttributeObject = new TbcIntermediadorTransacaoFilialInsertCustomAuthorizationAutoAttribute();
				var authorizationResult = tempAutoAttributeObject.Authorize(this);
				if (authorizationResult != System.ComponentModel.DataAnnotations.AuthorizationResult.Allowed) 
					throw new System.ServiceModel.DomainServices.Server.DomainException(authorizationResult.ErrorMessage);
				
				this.IsSecure = true;
			}

            #region OP_EX_0_DM024_BeforeInsert            
            #endregion
			if (!(!entity.TbcIntermediadorTransacao.IsNull() && 
				 !this.ChangeSet.IsNull() &&
				 this.ChangeSet.GetChangeOperation(entity.TbcIntermediadorTransacao) == ChangeOperation.Delete))
			{
				entity.ApplyChanges(this.DbContext, null, ChangeOperation.Insert, entity.TbcIntermediadorTransacao);
			}

            #region OP_EX_0_DM024_AfterInsert
			#endregion

		}

        /// <summary>
        /// Delete follows the same rule, so children of a parent deleted in the same submit get no
        /// ApplyChanges call here.
        /// </summary>
        [TbcIntermediadorTransacaoFilialDeleteCustomAuthorizationAuto()]
        [Delete()]
		
        public void DeleteTbcIntermediadorTransacaoFilial(TbcIntermediadorTransacaoFilial entity)
        {						

			if (!this.IsSecure && (this.AuthorizationContext == null || this.ServiceContext == null || this.ServiceContext.Operation == null || this.ServiceContext.Operation.Name != "DeleteTbcIntermediadorTransacaoFilial"))
			{
				var tempAutoAttributeObject = new TbcIntermediadorTransacaoFilialDeleteCustomAuthorizationAutoAttribute();
				var authorizationResult = tempAutoAttributeObject.Authorize(this);
				if (authorizationResult != System.ComponentModel.DataAnnotations.AuthorizationResult.Allowed) 
					throw new System.ServiceModel.DomainServices.Server.DomainException(authorizationResult.ErrorMessage);
				
				this.IsSecure = true;
			}

            #region OP_EX_0_DM024_BeforeDelete            
            #endregion
			if (!(!entity.TbcIntermediadorTransacao.IsNull() && 
				 !this.ChangeSet.IsNull() &&
				 this.ChangeSet.GetChangeOperation(entity.TbcIntermediadorTransacao) == ChangeOperation.Delete))
			{
				entity.ApplyChanges(this.DbContext, null, ChangeOperation.Delete, entity.TbcIntermediadorTransacao);
			}

            #region OP_EX_0_DM024_AfterDelete
			#endregion

		}
                
		#region OP_EX_0_DM024_DomainServiceMethods_TbcIntermediadorTransacaoFilial
		#endregion
		#endregion

	}
}
