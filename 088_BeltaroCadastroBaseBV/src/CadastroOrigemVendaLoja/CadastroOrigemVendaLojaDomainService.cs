#pragma warning disable 1591

namespace Beltaro.CadastroBase.BV.CadastroOrigemVendaLoja
{
    using System;
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.ComponentModel.DataAnnotations;
    using System.ComponentModel.Design;
    using System.Linq;
    using System.Runtime.CompilerServices;
    using System.ServiceModel.DomainServices;
    using System.ServiceModel.DomainServices.Server;
    using System.ServiceModel.DomainServices.Hosting;
    using Beltaro.Data;
    using Beltaro.LinqExtensions;
    using Beltaro.Tools;

    /// <summary>
    /// CadastroOrigemVendaLojaDomainService - this wizard generated code contains all the query operations that you chose
    /// when running this wizard. Modifying this file is not recommended, as any change to this file will be
    /// overwritten the next time you run the wizard.
    /// </summary>
    [EnableClientAccess]
    [DomainIdentifier("ProcessorOverviewCadastroOrigemVendaLojaDomainService", CodeProcessor = typeof(Beltaro.Tools.MethodPatchingCodeProcessor))]
    public class CadastroOrigemVendaLojaDomainService : DomainService, Beltaro.Data.IDataServiceContext
    {
        /// <summary>
        /// Set once Initialize(context) has run. Later Initialize calls skip base initialization,
        /// so the first DomainServiceContext passed in stays in force for the life of the instance.
        /// </summary>
        private bool _isInitialized;

        /// <summary>
        /// Passed to the BeltaroOperacional constructor on the first read of DbContext. The
        /// parameterless, headers-only and context-taking constructors store an empty string here.
        /// Changing it after that first read has no effect, because the context is already built.
        /// </summary>
        private string connectionString;

        /// <summary>
        /// When true, every query, insert, update and delete method below skips its manual
        /// authorization check. Each of those methods sets it to true after one successful check. A
        /// single authorized call therefore opens all later calls on the same instance, whatever
        /// entity type or operation they concern.
        /// </summary>
        public bool IsSecure { get; set; }

        /// <summary>
        /// Handed to the BeltaroOperacional constructor and to each SecurityHelper lookup. The
        /// context receives them when it is first created, so the headers must be assigned before
        /// anything reads DbContext, GetEDM or Database.
        /// </summary>
        public System.Collections.Generic.Dictionary<string, string> Headers { get; set; }

        /// <summary>
        /// Resolved lazily through ImplementationHelper and cached in a static field, so all
        /// instances in the process share one helper. Any exception while resolving is swallowed
        /// and leaves the field null, and the next read tries again. The CurrentId helpers below
        /// treat a null helper as if there were no user data.
        /// </summary>
        [Ignore]
        private static Beltaro.Tools.ISecurityHelper SecurityHelper
        {
            get
            {
                if (_securityHelper == null)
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
        /// Static cache behind SecurityHelper, shared by every instance; it stays null until a
        /// resolution succeeds.
        /// </summary>
        private static Beltaro.Tools.ISecurityHelper _securityHelper;

        /// <summary>
        /// Computed only in the branch of DbContext that creates the context. If a context was
        /// passed to a constructor, that branch never runs and this flag stays false.
        /// </summary>
        private bool _hasGpeconControl;

        /// <summary>
        /// Reads the flag without touching DbContext. It therefore reports false until DbContext,
        /// GetEDM, Database or Initialize(context) has caused the context to be created.
        /// </summary>
        public bool HasGpeconControl
        {
            get
            {
                return _hasGpeconControl;
            }
        }

        /// <summary>
        /// Creates the BeltaroOperacional context on first read from connectionString and Headers,
        /// sets its command timeout and derives the Gpecon flag. Later reads return the same
        /// context until Dispose. A context supplied to the constructor is returned as is, with no
        /// timeout set and no flag computed.
        /// </summary>
        protected Beltaro.Operacional.BM.BeltaroOperacional DbContext
        {
            get
            {
                if (_dbContext == null)
                {
                    // Creation and configuration happen together. The timeout of 180 applies to
                    // the underlying ObjectContext and is counted in seconds, so every command
                    // through this context may run up to three minutes before it fails.
                    _dbContext = new Beltaro.Operacional.BM.BeltaroOperacional(this.connectionString, Headers);
                    ((System.Data.Entity.Infrastructure.IObjectContextAdapter)_dbContext).ObjectContext.CommandTimeout = 180;
                    // Gpecon control is on when the user's Gpecon id is positive and either the
                    // user is not multi-Gpecon or the Gpecon id differs from the Beltaro id. For
                    // example, IdGpecon 3 and IdBeltaro 3 on a multi-Gpecon user gives false,
                    // while IdGpecon 3 on a single-Gpecon user gives true. An IdGpecon of 0 always
                    // gives false.
                    _hasGpeconControl = (!_dbContext.IsUserMultiGpecon || _dbContext.IdGpecon != _dbContext.IdBeltaro) && _dbContext.IdGpecon > 0;
                }

                return _dbContext;
            }
        }

        /// <summary>
        /// Owned by this service: Dispose disposes it whether DbContext created it or it was passed
        /// into a constructor.
        /// </summary>
        private Beltaro.Operacional.BM.BeltaroOperacional _dbContext;

        /// <summary>
        /// Returns model assembly name according with database model.
        /// </summary>
        public string GetModelAssemblyName()
        {
            // Returns the full display name of the assembly that defines BeltaroOperacional, read
            // through reflection; it does not create the context.
            return typeof(Beltaro.Operacional.BM.BeltaroOperacional).Assembly.FullName;
        }

        /// <summary>
        /// Reading this property creates the context through DbContext if it does not exist yet.
        /// </summary>
        public System.Data.Entity.Database Database
        {
            get
            {
                return this.DbContext.Database;
            }
        }

        /// <summary>
        /// An empty connection string with no context defers everything to the BeltaroOperacional
        /// constructor when DbContext is first read.
        /// </summary>
        public CadastroOrigemVendaLojaDomainService() : this("", null, null)
        {
        }

        /// <summary>
        /// Stores the given connection string; no context is created until DbContext is first read.
        /// </summary>
        public CadastroOrigemVendaLojaDomainService(string connectionString) : this(connectionString, null, null)
        {
        }

        /// <summary>
        /// Keeps the headers and an empty connection string, so the context receives them when
        /// DbContext first creates it.
        /// </summary>
        public CadastroOrigemVendaLojaDomainService(System.Collections.Generic.Dictionary<string, string> headers) : this("", null, headers)
        {
        }

        /// <summary>
        /// Uses the supplied context directly, so the lazy creation branch in DbContext is skipped.
        /// This class therefore sets neither the 180-second timeout nor HasGpeconControl, and
        /// Dispose will still dispose this context.
        /// </summary>
        public CadastroOrigemVendaLojaDomainService(Beltaro.Operacional.BM.BeltaroOperacional dataContext, System.Collections.Generic.Dictionary<string, string> headers) : this("", dataContext, headers)
        {
        }

        /// <summary>
        /// Only stores its arguments. Nothing is created or validated here, and any of the three
        /// may be null or empty.
        /// </summary>
        public CadastroOrigemVendaLojaDomainService(string connectionString, Beltaro.Operacional.BM.BeltaroOperacional dataContext, System.Collections.Generic.Dictionary<string, string> headers)
        {
            this.connectionString = connectionString;
            this.Headers = headers;
            this._dbContext = dataContext;
        }

        private bool[] _trueMetaCondition = { true };
        private bool[] _falseMetaCondition = { };

        /// <summary>
        /// True only while SaveEntities is running Submit with key mapping requested. Submit reads
        /// it to decide whether to capture keys before saving and record mappings afterwards.
        /// </summary>
        private bool _controlKeyMapping = false;

        /// <summary>
        /// Filled by Submit when key mapping is on, and returned by SaveEntities. SaveEntities
        /// returns this same list object and clears it at its next call, so a caller that keeps the
        /// returned reference will see it emptied later.
        /// </summary>
        private System.Collections.Generic.List<Beltaro.Data.DataKeyMapping> _keyMappings = new System.Collections.Generic.List<Beltaro.Data.DataKeyMapping>();

        /// <summary>
        /// Save a list of entities (INSERT, UPDATE or DELETE), identifying on the process the correct operation for each entity.
        /// My call by other domain service.
        /// </summary>
        [Ignore]
        public System.Collections.Generic.List<Beltaro.Data.DataKeyMapping> SaveEntities(System.Collections.Generic.List<System.ServiceModel.DomainServices.Server.ChangeSetEntry> changeSetEntries)
        {
            // Delegates with key mapping turned on. The result then lists a DataKeyMapping for
            // every saved entity whose key text is not empty.
            return this.SaveEntities(changeSetEntries, true);
        }

        /// <summary>
        /// Save a list of entities (INSERT, UPDATE or DELETE), identifying on the process the correct operation for each entity.
        /// My call by other domain service.
        /// </summary>
        [Ignore]
        public System.Collections.Generic.List<Beltaro.Data.DataKeyMapping> SaveEntities(System.Collections.Generic.List<System.ServiceModel.DomainServices.Server.ChangeSetEntry> changeSetEntries, bool ctrlKeyMapping)
        {
            // An empty list returns null, not an empty list, and skips initialization and
            // submission entirely; callers must handle null.
            if (changeSetEntries.Count == 0) return null;

            // Initialization happens before Submit so the authorization context and proxy settings
            // are in place when the framework validates and executes the change set.
            this.Initialize();

            // Clearing before Submit means the result holds only the mappings produced by this
            // call.
            this._keyMappings.Clear();

            // The flag is set only around this Submit call and reset right after it returns. A
            // Submit driven directly by the framework therefore collects no mappings.
            this._controlKeyMapping = ctrlKeyMapping;

            //Process the operations
            Submit(new ChangeSet(changeSetEntries));

            this._controlKeyMapping = false;

            return this._keyMappings;
        }

        /// <summary>
        /// Used by the framework when a client asks for a total count. It counts the given query as
        /// is, so a LINQ to Entities query becomes a single COUNT in the database.
        /// </summary>
        protected override int Count<T>(System.Linq.IQueryable<T> query)
        {
            return query.Count();
        }

        /// <summary>
        /// Runs base initialization once per instance, builds the authorization context, and turns
        /// off proxy creation on the context's ObjectContext. With proxies off, queried entities
        /// are plain entity instances. Reading DbContext here creates the context if needed, which
        /// also computes HasGpeconControl.
        /// </summary>
        public override void Initialize(System.ServiceModel.DomainServices.Server.DomainServiceContext context)
        {
            if (!this._isInitialized)
            {
                base.Initialize(context);
                base.AuthorizationContext = this.CreateAuthorizationContext();
                ((System.Data.Entity.Infrastructure.IObjectContextAdapter)this.DbContext).ObjectContext.ContextOptions.ProxyCreationEnabled = false;
                this._isInitialized = true;
            }
        }

        /// <summary>
        /// Holds the change set that AdjustHierarchyForSaving produced in the most recent Submit;
        /// it is null until the first Submit.
        /// </summary>
        private ChangeSet currentChangeSet = null;

        [Ignore]
        public System.ServiceModel.DomainServices.Server.ChangeSet GetChangeSet()
        {
            // Returns that last adjusted change set, which may differ from the one originally
            // passed in when entries were dropped.
            return this.currentChangeSet;
        }

        /// <summary>
        /// Saves pending changes on the context if one exists and returns true. When no context has
        /// been created yet it does nothing and still returns true. Any save failure becomes a
        /// DomainException whose message is built by GetCompleteMessage with the prefix shown.
        /// </summary>
        [Ignore]
        protected bool InvokeSaveChanges()
        {
            try
            {
                if (this._dbContext != null)
                    this._dbContext.SaveChanges();
            }
            catch (Exception e)
            {
                throw new DomainException(e.GetCompleteMessage("Fail by saving data:"));
            }

            return true;
        }

        /// <summary>
        /// Disposes the context together with the service when disposing is true. A call with
        /// disposing false only reaches the base implementation.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                if (this._dbContext != null)
                { 
                    this._dbContext.Dispose();
                }
            }

            base.Dispose(disposing);
        }

        /// <summary>
        /// Returns the context, creating it through DbContext on first use; helpers such as
        /// EntityFilterHelper receive the context from here.
        /// </summary>
        [Ignore]
        public Beltaro.Operacional.BM.BeltaroOperacional GetEDM()
        {
            return this.DbContext;
        }

        /// <summary>
        /// Delegates to the entity's own ApplyChanges with the original entity and the operation.
        /// Nothing is saved until SaveCustomChanges or a Submit runs.
        /// </summary>
        [Ignore]
        public void AddCustomChanges(Beltaro.Data.Entity changedEntity, Beltaro.Data.Entity originalEntity, System.ServiceModel.DomainServices.Server.ChangeOperation operation)
        {
            //Prepara o contexto e Insert/Update/Delete das propriedades da entidade.
            changedEntity.ApplyChanges(this.DbContext, originalEntity, operation);
        }

        /// <summary>
        /// Returns the current Beltaro id from SecurityHelper for the given connection and headers.
        /// It gives 0 when the helper could not be resolved or returns null.
        /// </summary>
        private int CurrentIdBeltaro(string connection)
        {
            if (Beltaro.Tools.ObjectExtension.IsNull(SecurityHelper)) return 0;

            return SecurityHelper.GetCurrentIdBeltaro(connection, this.Headers) ?? 0;
        }

        /// <summary>
        /// Same pattern for the Gpecon id, using only the headers; 0 stands for no helper or no id.
        /// </summary>
        private int CurrentIdGpEcon()
        {
            if (Beltaro.Tools.ObjectExtension.IsNull(SecurityHelper)) return 0;

            return SecurityHelper.GetCurrentIdGpecon(this.Headers) ?? 0;
        }

        /// <summary>
        /// Returns the user's branch ids from the helper. An unresolved helper and a null result
        /// both give an empty array, so callers never receive null.
        /// </summary>
        private int[] CurrentIdFiliais()
        {
            if (Beltaro.Tools.ObjectExtension.IsNull(SecurityHelper)) return new int[] { };

            int[] idFiliais = SecurityHelper.GetCurrentUserBrandInfo(this.Headers);
            return idFiliais ?? new int[] { };
        }

        /// <summary>
        /// Wraps one entity in a single-entry change set and sends it through Submit. It therefore
        /// passes through the same trimming, hooks, transaction and key handling as a client
        /// submit.
        /// </summary>
        [Ignore]
        public void SubmitData(System.ServiceModel.DomainServices.Server.DomainServiceContext context, Beltaro.Data.Entity changedEntity, Beltaro.Data.Entity originalEntity, System.ServiceModel.DomainServices.Server.ChangeOperation operation)
        {
            //Colocar a entidade em um Changeset e submete-la para validação e persistência.
            ChangeSetEntry[] entries = 
		    {
                new ChangeSetEntry
                {
		          // Enum.Parse maps the operation by name, so ChangeOperation.Insert becomes
		          // DomainOperation.Insert. A name with no DomainOperation counterpart throws
		          // ArgumentException before anything is initialized. This entry keeps the default
		          // Id of 0.
		          Entity = changedEntity,
		          Operation = (DomainOperation)Enum.Parse(typeof(DomainOperation),operation.ToString()),
		          OriginalEntity = originalEntity,
                  HasMemberChanges = true,
                }
		    };

            // Initialization must come before Submit. With a context given, only the first call
            // counts, because Initialize(context) runs once per instance.
            if (context == null)
                this.Initialize();
            else
                Initialize(context);

            //Submit entity data to be validated and processed
            Submit(new ChangeSet(entries));
        }

        /// <summary>
        /// Envia uma lista com multiplas modificações para serem validados e processados
        /// </summary>
        /// <param name="entityChanges">Lista de alterações para envio.</param>
        [Ignore]
        public void SubmitData(System.ServiceModel.DomainServices.Server.DomainServiceContext context, System.Collections.Generic.List<Beltaro.Data.EntityChange> entityChanges)
        {
            // An empty list returns without initializing or submitting; a null list throws on
            // Count.
            if (entityChanges.Count == 0) return;

            List<ChangeSetEntry> entries = new List<ChangeSetEntry>();

            // Each entry gets its list position as Id, so the entries stay distinct within the
            // change set; three changes get ids 0, 1 and 2. Operations are mapped by name, as in
            // the single-entity overload.
            for (int index = 0; index < entityChanges.Count; index++)
            {
                entries.Add(new ChangeSetEntry
                {
                    Id = index,
                    Entity = entityChanges[index].Entity,
                    Operation = (DomainOperation)Enum.Parse(typeof(DomainOperation), entityChanges[index].Operation.ToString()),
                    OriginalEntity = entityChanges[index].Original, 
                    HasMemberChanges = true,
                });
            }

            // As above, initialization precedes Submit; a context passed after the instance has
            // been initialized is ignored.
            if (context == null)
                this.Initialize();
            else
                Initialize(context);

            //Submit entity data to be validated and processed
            Submit(new ChangeSet(entries));
        }

        /// <summary>
        /// Saves whatever AddCustomChanges applied to the context. This runs outside Submit and
        /// without a TransactionScope from this class, and failures surface as DomainException.
        /// </summary>
        [Ignore]
        public void SaveCustomChanges()
        {
            this.InvokeSaveChanges();
        }

        #region SubmitCore

        private bool OnValidatingChanges(ChangeSet changeSet)
        {
            return true;
        }

        /// <summary>
        /// Calls OnSavingChanges on each parent entity first and then on each child, passing this
        /// service and the entry's operation. Submit calls it before base.Submit, so the hooks see
        /// the entities before anything is persisted.
        /// </summary>
        private void OnSavingChanges(ChangeSet changeSet)
        {
            foreach (var item in changeSet.ChangeSetEntries.Where( e => e.Entity is global::Beltaro.CadastroBase.BV.CadastroOrigemVendaLoja.LjvCanalVendaLoja))
                (item.Entity as global::Beltaro.CadastroBase.BV.CadastroOrigemVendaLoja.LjvCanalVendaLoja).OnSavingChanges(this, changeSet.GetChangeOperation(item.Entity));

            foreach (var item in changeSet.ChangeSetEntries.Where( e => e.Entity is global::Beltaro.CadastroBase.BV.CadastroOrigemVendaLoja.LjvCanalVendaLojaAutorizacao))
                (item.Entity as global::Beltaro.CadastroBase.BV.CadastroOrigemVendaLoja.LjvCanalVendaLojaAutorizacao).OnSavingChanges(this, changeSet.GetChangeOperation(item.Entity));
        }

        private void SaveMedia(System.ServiceModel.DomainServices.Server.ChangeSet changeSet)
        {
            foreach (var entry in changeSet.ChangeSetEntries)
            {
            }
        }

        /// <summary>
        /// Only parent entities get a post-save hook. Submit calls this after the transaction scope
        /// is disposed, so work done here is not part of that transaction.
        /// </summary>
        private void OnSavedChanges(ChangeSet changeSet)
        {
            foreach (var item in changeSet.ChangeSetEntries.Where( e => e.Entity is global::Beltaro.CadastroBase.BV.CadastroOrigemVendaLoja.LjvCanalVendaLoja))
                (item.Entity as global::Beltaro.CadastroBase.BV.CadastroOrigemVendaLoja.LjvCanalVendaLoja).OnSavedChanges(this, changeSet.GetChangeOperation(item.Entity));
        }

        private void OnTransactingChanges(ChangeSet changeSet)
        {
        }

        private void OnTransactedChanges(ChangeSet changeSet)
        {
        }

        /// <summary>
        /// Trims the change set before it is submitted. Only entries with no associations whose
        /// runtime type name is exactly LjvCanalVendaLoja or LjvCanalVendaLojaAutorizacao are
        /// considered, so subclasses pass through untouched. When anything changes, a new ChangeSet
        /// is built without the entries whose operation is None.
        /// </summary>
        private ChangeSet AdjustHierarchyForSaving(ChangeSet changeSet)
        {
            bool adjust = false;
            // Adjust Entities to Save
            foreach (var item in changeSet.ChangeSetEntries.Where( e => e.Entity is global::Beltaro.CadastroBase.BV.CadastroOrigemVendaLoja.LjvCanalVendaLoja && e.Entity.GetType().Name == "LjvCanalVendaLoja" && e.Associations == null && e.OriginalAssociations == null).ToList())
            {
                // Each parent decides, through its own AdjustHierarchyForSaving, whether the set
                // needs rebuilding; it receives its entry and the whole set. The query was copied
                // with ToList, so changes made to entries during the loop do not disturb the
                // enumeration.
                if ((item.Entity as global::Beltaro.CadastroBase.BV.CadastroOrigemVendaLoja.LjvCanalVendaLoja).AdjustHierarchyForSaving(item, changeSet))
                    if (!adjust) adjust = true;
            }

            // Child entries without association data are switched to None and so are left out of
            // the rebuilt set. For example, a set with one parent update and two such child
            // inserts is rebuilt holding only the parent entry.
            foreach (var item in changeSet.ChangeSetEntries.Where( e => e.Entity is global::Beltaro.CadastroBase.BV.CadastroOrigemVendaLoja.LjvCanalVendaLojaAutorizacao && e.Entity.GetType().Name == "LjvCanalVendaLojaAutorizacao" && e.Operation != DomainOperation.None && e.Associations == null && e.OriginalAssociations == null).ToList())
            {
                item.Operation = DomainOperation.None;

                if (!adjust) adjust = true;
            }

            // If no entry was changed, the original ChangeSet object is returned as is.
            if (adjust)
                changeSet = new ChangeSet(changeSet.ChangeSetEntries.Where( e => e.Operation != DomainOperation.None));

            return changeSet;
        }

        /// <summary>
        /// Runs the save pipeline in order. It trims the set, validates, and captures keys when
        /// mapping is on. It then runs the saving hooks and calls base.Submit, which reaches
        /// PersistChangeSet and opens the scope. Next it refreshes the keys of inserted entities,
        /// records mappings, and completes the scope only when the set has no errors. The finally
        /// block disposes the scope in every case, and the saved hooks run last, outside the scope.
        /// </summary>
        public override bool Submit(ChangeSet changeSet)
        {
            // Holds base.Submit's result; it stays false when the method returns early from
            // validation.
            bool flag = false;

            Dictionary<object, object> tmpKeys;

            try
            {
                // The adjusted set replaces the parameter and is kept for GetChangeSet, so
                // everything below works on the trimmed entries.
                this.currentChangeSet = changeSet = this.AdjustHierarchyForSaving(changeSet);

                // When validation fails the method returns false. The finally block still runs,
                // while OnSavedChanges and SaveMedia are skipped.
                if (!this.OnValidatingChanges(changeSet))
                {
                    return false;
                }

                // Maps each entity object to the key text it had before saving; lookups use the
                // entity's equality.
                tmpKeys = new Dictionary<object, object>();

                if (this._controlKeyMapping)
                {
                    foreach (var entry in changeSet.ChangeSetEntries)
                    {
                        // The key text is the entity's key property values joined with ":::"; an
                        // entity keyed on two properties with values 0 and 7 gives "0:::7". A type
                        // with no key properties falls back to its EntityUniqueKey property.
                        List<string> keyProperties = entry.Entity.GetType().GetKeyProperties();

                        if (keyProperties.Count == 0)
                            keyProperties.Add("EntityUniqueKey");

                        string keyName = String.Join(":::", keyProperties.Select(p => entry.Entity.GetPropertyValue(p)));

                        // Entities whose key text is empty get no entry here and so no mapping
                        // later. Adding the same entity twice makes Add throw, and the catch below
                        // rethrows that as a DomainException.
                        if (!keyName.IsNullOrEmpty())
                            tmpKeys.Add(entry.Entity, keyName);
                    }
                }

                // The saving hooks run after key capture, so the captured text reflects the
                // entities as received, before any hook changes them.
                this.OnSavingChanges(changeSet);

                // Base.Submit authorizes, validates and executes the entries through the Insert,
                // Update and Delete methods below, and then calls PersistChangeSet. Entry errors
                // show up in changeSet.HasError.
                flag = base.Submit(changeSet);

                // Key refresh, mapping and Complete all require an error-free set. When the set
                // has errors, the scope is disposed without Complete, which rolls the transaction
                // back.
                if (!changeSet.HasError)
                {
                    foreach (var entry in changeSet.ChangeSetEntries)
                    {
                        // Inserted entities reload their keys through RefreshKeys, so the mapping
                        // below reads the keys as they are after saving.
                        if ((entry.Entity is Beltaro.Data.Entity) && changeSet.GetChangeOperation(entry.Entity) == ChangeOperation.Insert)
                            (entry.Entity as Beltaro.Data.Entity).RefreshKeys();

                        if (_controlKeyMapping && tmpKeys.ContainsKey(entry.Entity))
                        {
                            Type entryType = entry.Entity.GetType();

                            List<string> keyProperties = entryType.GetKeyProperties();

                            if (keyProperties.Count == 0)
                                keyProperties.Add("EntityUniqueKey");

                            // The key text is recomputed the same way as before saving. An
                            // inserted entity captured as "0" whose key is 15 after saving gives
                            // TempValue "0" and RealValue "15". An update gives the same text in
                            // both fields. A delete gives RealValue null and a TempValue equal to
                            // the current key text.
                            string keyName = String.Join(":::", keyProperties.Select(p => entry.Entity.GetPropertyValue(p)));

                            if (!keyName.IsNullOrEmpty())
                            {
                                this._keyMappings.Add(new Beltaro.Data.DataKeyMapping
                                    { 
                                        EntityTypeName = entryType.FullName,
                                        RealValue = changeSet.GetChangeOperation(entry.Entity) == ChangeOperation.Delete ? null : keyName, 
                                        TempValue = changeSet.GetChangeOperation(entry.Entity) == ChangeOperation.Insert ? tmpKeys[entry.Entity] as string : keyName,
                                    });
                            }
                        }
                    }

                    this.OnTransactedChanges(changeSet);

                    // A scope exists only when PersistChangeSet created one, which it skips for
                    // SQLite. Complete is called only on this error-free path.
                    if (!transactionScope.IsNull())
                        transactionScope.Complete();
                }
            }
            catch (Exception ex)
            {
                // Any exception, including the DomainException from InvokeSaveChanges, is rethrown
                // as a new DomainException. It carries the caught message and the caught
                // exception's own inner exception.
                throw new DomainException(ex.Message, ex.InnerException);
            }
            finally
            {
                // Disposal runs on success, on error and on early return alike. Disposing a scope
                // that was not completed rolls the transaction back. The field is then reset, so
                // the next Submit starts without a scope.
                if (!transactionScope.IsNull())
                {
                    transactionScope.Dispose();
                    transactionScope = null;
                }
            }
            // Reached only when no exception was thrown, including when the set has errors, and
            // only after the transaction scope is gone.
            this.OnSavedChanges(changeSet);

            this.SaveMedia(changeSet);
            return flag;
        }

        /// <summary>
        /// Set by PersistChangeSet during base.Submit and consumed by Submit; the two methods share
        /// it, so the scope is completed and disposed only by the Submit that drove
        /// PersistChangeSet.
        /// </summary>
        private System.Transactions.TransactionScope transactionScope = null;

        /// <summary>
        /// Opens a Required TransactionScope at ReadCommitted isolation before saving, which joins
        /// any ambient transaction; with the SQLite provider no scope is opened. It then runs the
        /// transacting hook and saves through InvokeSaveChanges, returning that method's result.
        /// </summary>
        protected override bool PersistChangeSet()
        {
            //0.POG For DB Sqlite, transaction control is done by the application.
            transactionScope = GetEDM().ProviderName == "SQLite" ? null : new System.Transactions.TransactionScope(System.Transactions.TransactionScopeOption.Required, new System.Transactions.TransactionOptions() { IsolationLevel = System.Transactions.IsolationLevel.ReadCommitted });
            OnTransactingChanges(this.ChangeSet);

            // The save happens inside the scope just opened. The commit waits until Submit calls
            // Complete, after keys and mappings have been handled.
            return this.InvokeSaveChanges();
        }

        #endregion

        /// <summary>
        /// Lookup over all LJV_LOJA rows, with no property filter and no serialized search.
        /// </summary>
        [Ignore]
        public IQueryable<LookUpLjvLoja> GetAllLookUpLjvLoja()
        {
            return GetLookUpLjvLoja(string.Empty, string.Empty, string.Empty);
        }

        /// <summary>
        /// Lookup filtered only by a serialized EntitySearch. The property name still reaches the
        /// IdGpecon check and the lookup hook.
        /// </summary>
        [Ignore]
        public IQueryable<LookUpLjvLoja> GetLookUpLjvLojaByEntitySearch(string propertyName, string serializedEntitySearch)
        {
            return GetLookUpLjvLoja(propertyName, string.Empty, serializedEntitySearch);
        }

        /// <summary>
        /// Builds a filtered LookUpLjvLoja query over LJV_LOJA. A serialized EntitySearch is used
        /// when given; otherwise a new one targets LJV_LOJA. A single property and value pair is
        /// appended as a further condition. The whole search then becomes filter text with
        /// parameters, and the child entity's lookup hook may replace the resulting query.
        /// </summary>
        [Ignore]
        public IQueryable<LookUpLjvLoja> GetLookUpLjvLoja(string propertyName, string serializedPropertyValue, string serializedEntitySearch)
        {
            EntitySearch entitySearch = !serializedEntitySearch.IsNullOrEmpty() ? SerializationManager<EntitySearch>.StringToObject(serializedEntitySearch) : new EntitySearch { EdmEntityName = "LJV_LOJA" };
            // The entity name is overwritten in both cases, so the search names LookUpLjvLoja
            // whatever the serialized search held.
            entitySearch.EntityName = "LookUpLjvLoja";

            // The value is deserialized only when both the property name and the serialized value
            // are present; otherwise it is null and no condition is added.
            var propertyValue = propertyName.IsNullOrEmpty() || serializedPropertyValue.IsNullOrEmpty() ? null : SerializationManager<object>.StringToObject(serializedPropertyValue);

            if (!propertyValue.IsNullOrEmpty())
            {
                // A Condition "&&" is inserted only when expressions already exist, so the new
                // Field, Operator and Value triple is joined to them with AND.
                if (entitySearch.Expressions.Count > 0)
                    entitySearch.Expressions.Add(new EntitySearchExpression("Condition", "&&"));

                entitySearch.Expressions.Add(new EntitySearchExpression("Field", propertyName));
                // A string value containing % selects Like, and any other value selects ==. For
                // example, CodLoja with "01%" yields Field CodLoja, Operator Like, Value "01%",
                // while a numeric 5 yields ==.
                entitySearch.Expressions.Add(new EntitySearchExpression("Operator", propertyValue != null && propertyValue is string && ((string)propertyValue).Contains("%") ? "Like" : "=="));
                entitySearch.Expressions.Add(new EntitySearchExpression("Value", propertyValue));
            }

            string filterText = string.Empty;
            System.Collections.Generic.List<System.Data.Entity.Core.Objects.ObjectParameter> filterParameters = new System.Collections.Generic.List<System.Data.Entity.Core.Objects.ObjectParameter>();

            if (entitySearch.Expressions.Count > 0)
            {
                List<EntitySearch> ess = new List<EntitySearch>();

                ess.Add(entitySearch);

                var ess2 = EntitySearch.ReplaceFieldToFilterDataKey(ess, typeof(LookUpLjvLoja), true);

                // Fills filterText and adds matching ObjectParameters to filterParameters; the
                // text refers to those parameters, so the two travel together into Where.
                DbContextExtensions.GetEntityQueryExpression(ess2, ref filterText, filterParameters);
            }

            // With no expressions, the filter text "true" passes every row.
            if (filterText.IsNullOrEmpty()) filterText = "true";

            // The query is not executed here. It stays an IQueryable, so callers can add filters,
            // paging or counts.
            IQueryable <LookUpLjvLoja> tmpLookUpLjvLoja = DbContext.LJV_LOJA.Where(filterText, filterParameters.ToArray()).Select(entity => new LookUpLjvLoja
            {
                IdLoja = entity.ID_LOJA,
                CodLoja = entity.COD_LOJA,
                DescLoja = entity.DESC_LOJA,
                IdGpecon = entity.TBC_GRUPO_ECONOMICO.ID_GPECON
            });

            // When InList matches propertyName against IdGpecon, the rows are reduced to distinct
            // economic-group ids with the other fields blanked. Each group id then appears once:
            // ten stores in two groups give two rows.
            if ("IdGpecon".InList(propertyName))
            {
                tmpLookUpLjvLoja = tmpLookUpLjvLoja.Select(r => new LookUpLjvLoja
                {
                    IdLoja = null,
                    CodLoja = "",
                    DescLoja = "",
                    IdGpecon = r.IdGpecon
                }).Distinct();
            }

            // The hook receives the query by reference and may replace it, using the property name
            // and the search.
            LjvCanalVendaLojaAutorizacao.OnLookingUpLookUpLjvLoja(ref tmpLookUpLjvLoja, propertyName, entitySearch);

            return tmpLookUpLjvLoja;
        }

        /// <summary>
        /// Lookup over all TBC_GRUPO_ECONOMICO rows, with no property filter and no serialized
        /// search.
        /// </summary>
        [Ignore]
        public IQueryable<LookUpTbcGrupoEconomico> GetAllLookUpTbcGrupoEconomico()
        {
            return GetLookUpTbcGrupoEconomico(string.Empty, string.Empty, string.Empty);
        }

        /// <summary>
        /// Lookup filtered only by a serialized EntitySearch; the property name is still passed to
        /// the hook.
        /// </summary>
        [Ignore]
        public IQueryable<LookUpTbcGrupoEconomico> GetLookUpTbcGrupoEconomicoByEntitySearch(string propertyName, string serializedEntitySearch)
        {
            return GetLookUpTbcGrupoEconomico(propertyName, string.Empty, serializedEntitySearch);
        }

        /// <summary>
        /// Mirrors GetLookUpLjvLoja for TBC_GRUPO_ECONOMICO, projecting the id and description. It
        /// has no distinct step, and the result also passes through the child entity's lookup hook.
        /// </summary>
        [Ignore]
        public IQueryable<LookUpTbcGrupoEconomico> GetLookUpTbcGrupoEconomico(string propertyName, string serializedPropertyValue, string serializedEntitySearch)
        {
            EntitySearch entitySearch = !serializedEntitySearch.IsNullOrEmpty() ? SerializationManager<EntitySearch>.StringToObject(serializedEntitySearch) : new EntitySearch { EdmEntityName = "TBC_GRUPO_ECONOMICO" };
            entitySearch.EntityName = "LookUpTbcGrupoEconomico";

            // As in the store lookup, both the name and the serialized value are needed before any
            // condition is added.
            var propertyValue = propertyName.IsNullOrEmpty() || serializedPropertyValue.IsNullOrEmpty() ? null : SerializationManager<object>.StringToObject(serializedPropertyValue);

            if (!propertyValue.IsNullOrEmpty())
            {
                if (entitySearch.Expressions.Count > 0)
                    entitySearch.Expressions.Add(new EntitySearchExpression("Condition", "&&"));

                entitySearch.Expressions.Add(new EntitySearchExpression("Field", propertyName));
                // The same Like-or-== rule applies: only a string value containing % gives Like.
                entitySearch.Expressions.Add(new EntitySearchExpression("Operator", propertyValue != null && propertyValue is string && ((string)propertyValue).Contains("%") ? "Like" : "=="));
                entitySearch.Expressions.Add(new EntitySearchExpression("Value", propertyValue));
            }

            string filterText = string.Empty;
            System.Collections.Generic.List<System.Data.Entity.Core.Objects.ObjectParameter> filterParameters = new System.Collections.Generic.List<System.Data.Entity.Core.Objects.ObjectParameter>();

            if (entitySearch.Expressions.Count > 0)
            {
                List<EntitySearch> ess = new List<EntitySearch>();

                ess.Add(entitySearch);

                var ess2 = EntitySearch.ReplaceFieldToFilterDataKey(ess, typeof(LookUpTbcGrupoEconomico), true);

                DbContextExtensions.GetEntityQueryExpression(ess2, ref filterText, filterParameters);
            }

            // An empty filter falls back to "true", which returns every group.
            if (filterText.IsNullOrEmpty()) filterText = "true";

            IQueryable <LookUpTbcGrupoEconomico> tmpLookUpTbcGrupoEconomico = DbContext.TBC_GRUPO_ECONOMICO.Where(filterText, filterParameters.ToArray()).Select(entity => new LookUpTbcGrupoEconomico
            {
                IdGpecon = entity.ID_GPECON,
                DescGrupoEconomico = entity.DESC_GRUPO_ECONOMICO
            });

            // The hook may replace the group query by reference before it is returned.
            LjvCanalVendaLojaAutorizacao.OnLookingUpLookUpTbcGrupoEconomico(ref tmpLookUpTbcGrupoEconomico, propertyName, entitySearch);

            return tmpLookUpTbcGrupoEconomico;
        }

		#region Metadata

		/// <summary>
		/// Delegates to EntityFilterHelper with this service's context, passing the entity name and
		/// parent path unchanged.
		/// </summary>
		[Ignore]
		public List<BmMetaDataProperty> GetBmEntityProperties(string entityName, string parentDataPath)
		{
			return Beltaro.Data.EntityFilterHelper.GetBmEntityProperties(this.GetEDM(), entityName, parentDataPath);
		}

        /// <summary>
        /// Serializes the list built by GetMetaDataObject to a string; removeParentComposition
        /// keeps its default here.
        /// </summary>
        [Ignore]
        public string GetMetaData(string entityName, bool forceAll = false)
        {
            return SerializationManager<List<BeltaroEntityReferenceInfo>>.ObjectToString(GetMetaDataObject(entityName, forceAll));
        }

        /// <summary>
        /// Builds reference info by exact full type name. The parent name returns two items, parent
        /// then child, since the child names LjvCanalVendaLoja as its parent class. The child name
        /// returns only the child, and any other name returns an empty list.
        /// </summary>
        [Ignore]
        public List<BeltaroEntityReferenceInfo> GetMetaDataObject(string entityName, bool forceAll = false, bool removeParentComposition = false)
        {
            List<BeltaroEntityReferenceInfo> entityList = new List<BeltaroEntityReferenceInfo>();

            if (entityName.InList("Beltaro.CadastroBase.BV.CadastroOrigemVendaLoja.LjvCanalVendaLoja"))
            {
                // Both types are looked up through Type.GetType by a namespace-qualified name
                // without an assembly name. Such a lookup finds only types in the calling assembly
                // or in mscorlib.
                entityList.Add(new BeltaroEntityReferenceInfo
                {
                    ClassName = "LjvCanalVendaLoja",
                    NameSpace = "Beltaro.CadastroBase.BV.CadastroOrigemVendaLoja",
					HasQuickSearch = false,
                    ParentClassName = null,
                    DisplayName = "LjvCanalVendaLoja",
                    ClearMethodName = "ClearLjvCanalVendaLoja",
                    QueryMethodName = "GetPagedLjvCanalVendaLoja",
                    CountingMethodName = "GetLjvCanalVendaLojaCounting",

                    EdmEntityName = System.Type.GetType("Beltaro.CadastroBase.BV.CadastroOrigemVendaLoja.LjvCanalVendaLoja").GetFunctionalPointOfType("EdmEntityName"),
                    Properties = System.Type.GetType("Beltaro.CadastroBase.BV.CadastroOrigemVendaLoja.LjvCanalVendaLoja").GetFunctionalPoints(false, forceAll)
                });
            }

            if (entityName.InList("Beltaro.CadastroBase.BV.CadastroOrigemVendaLoja.LjvCanalVendaLoja", "Beltaro.CadastroBase.BV.CadastroOrigemVendaLoja.LjvCanalVendaLojaAutorizacao"))
            {
                entityList.Add(new BeltaroEntityReferenceInfo
                {
                    ClassName = "LjvCanalVendaLojaAutorizacao",
                    NameSpace = "Beltaro.CadastroBase.BV.CadastroOrigemVendaLoja",
					HasQuickSearch = false,
                    ParentClassName = "LjvCanalVendaLoja",
                    DisplayName = "Canal Venda Loja Autorização",
                    ClearMethodName = "ClearLjvCanalVendaLojaAutorizacao",
                    QueryMethodName = "GetPagedLjvCanalVendaLojaAutorizacao",
                    CountingMethodName = "GetLjvCanalVendaLojaAutorizacaoCounting",

                    EdmEntityName = System.Type.GetType("Beltaro.CadastroBase.BV.CadastroOrigemVendaLoja.LjvCanalVendaLojaAutorizacao").GetFunctionalPointOfType("EdmEntityName"),
                    Properties = System.Type.GetType("Beltaro.CadastroBase.BV.CadastroOrigemVendaLoja.LjvCanalVendaLojaAutorizacao").GetFunctionalPoints(false, forceAll)
                });
            }

            return entityList;
        }

        /// <summary>
        /// Returns a two-item array: a fixed key name, then the text of an embedded resource read
        /// from this assembly. The flag chooses the ERP or the mobile resource.
        /// </summary>
        [Ignore]
        public string[] GetClientDomains(bool erp)
        {
            if (erp)
            {
                return new string[]{ "CadastroBase_ClientErpDataDomainsFactory", Beltaro.Tools.AssemblyHelper.ReadResourceContent("Beltaro.CadastroBase.BV.ClientResources.ClientErpDataDomainsFactory.res", System.Reflection.Assembly.GetExecutingAssembly()) };
            }
            else
            {
                return new string[]{ "CadastroBase_MobileDataDomains", Beltaro.Tools.AssemblyHelper.ReadResourceContent("Beltaro.CadastroBase.BV.ClientResources.MobileDataDomains.res", System.Reflection.Assembly.GetExecutingAssembly()) };
            }
        }

        /// <summary>
        /// Same shape for the client service script, in its ERP or non-ERP variant.
        /// </summary>
        [Ignore]
        public string[] GetClientService(bool erp)
        {
            if (erp)
            {
                return new string[]{ "CadastroBase_CadastroOrigemVendaLojaClientErpService", Beltaro.Tools.AssemblyHelper.ReadResourceContent("Beltaro.CadastroBase.BV.ClientResources.CadastroOrigemVendaLojaClientErpService.res", System.Reflection.Assembly.GetExecutingAssembly()) };
            }
            else
            {
                return new string[]{ "CadastroBase_cadastroOrigemVendaLojaService", Beltaro.Tools.AssemblyHelper.ReadResourceContent("Beltaro.CadastroBase.BV.ClientResources.cadastroOrigemVendaLojaService.res", System.Reflection.Assembly.GetExecutingAssembly()) };
            }
        }

        /// <summary>
        /// Both branches return an empty array, so callers get no factory entries for any entity
        /// name.
        /// </summary>
        [Ignore]
        public string[] GetClientFactory(string entityName, bool erp)
        {
            if (erp)
            {
               return new string[]{ };
            }
            else
            {
               return new string[]{ };
            }
        }

        /// <summary>
        /// Likewise empty for both flag values and any entity name.
        /// </summary>
        [Ignore]
        public string[] GetClientFactoryCustomEvents(string entityName, bool erp)
        {
            if (erp)
            {
                return new string[]{ };
            }
            else
            {
                return new string[]{ };
            }
        }

		#endregion
        #region Query
        /// <summary>
        /// Clear the LjvCanalVendaLoja entity and its navigation properties
        /// </summary>
        [Ignore]
        public IEnumerable<LjvCanalVendaLoja> ClearLjvCanalVendaLoja()
        {
            // Builds a blank parent with a one-item child list, so a client gets a complete empty
            // template; nothing touches the database.
            List<LjvCanalVendaLoja> entities = new List<LjvCanalVendaLoja>();

            entities.Add(new LjvCanalVendaLoja(false)); // Construtor para criação sem regras de negócio

            // Inicializa a lista do primeiro pivot como nova lista de pivot
            entities[0].LjvCanalVendaLojaAutorizacaoList = new List<global::Beltaro.CadastroBase.BV.CadastroOrigemVendaLoja.LjvCanalVendaLojaAutorizacao>();

            // Adiciona um pivot vazio na lista de pivot
            ((List<global::Beltaro.CadastroBase.BV.CadastroOrigemVendaLoja.LjvCanalVendaLojaAutorizacao>)(entities[0].LjvCanalVendaLojaAutorizacaoList)).Add(new global::Beltaro.CadastroBase.BV.CadastroOrigemVendaLoja.LjvCanalVendaLojaAutorizacao());

            return entities;
        }

        /// <summary>
        /// Clear the LjvCanalVendaLojaAutorizacao entity and its navigation properties
        /// </summary>
        [Ignore]
        public IEnumerable<LjvCanalVendaLojaAutorizacao> ClearLjvCanalVendaLojaAutorizacao()
        {
            // Returns a single default child with no parent attached.
            List<LjvCanalVendaLojaAutorizacao> entities = new List<LjvCanalVendaLojaAutorizacao>();

            entities.Add(new LjvCanalVendaLojaAutorizacao());

            return entities;
        }

        /// <summary>
        /// Query operation exposed to clients. The manual check below runs when IsSecure is false
        /// and the call does not come through the framework as this same operation; when it does,
        /// the framework evaluates the authorization attribute itself. A refused check throws a
        /// DomainException carrying the result's message.
        /// </summary>
        [Query]
        [LjvCanalVendaLojaQueryCustomAuthorizationAuto]
        public IQueryable<LjvCanalVendaLoja> GetLjvCanalVendaLoja()
        {
            //the context security
            if (!IsSecure && (this.AuthorizationContext == null || this.ServiceContext == null || this.ServiceContext.Operation == null || this.ServiceContext.Operation.Name != "GetLjvCanalVendaLoja"))
            {
                AuthorizationResult allowed = new LjvCanalVendaLojaQueryCustomAuthorizationAutoAttribute().Authorize(this);
                if (allowed != AuthorizationResult.Allowed)
                    throw new DomainException(allowed.ErrorMessage);
                else
                    IsSecure = true;
            }

            // UsuarioFranqueado is set to true for every row instead of being read from a column,
            // so no database field lies behind it.
            return DbContext.LJV_CANAL_VENDA_LOJA.Select(entity0 => new LjvCanalVendaLoja
            {
                CodOrigemVendaLoja = entity0.COD_ORIGEM_VENDA_LOJA,
                DescCanalVenda = entity0.DESC_CANAL_VENDA,
                IdCanalVendaLoja = entity0.ID_CANAL_VENDA_LOJA,
                Inativo = entity0.INATIVO,
                Status = entity0.STATUS,
                UsuarioFranqueado = true
            });
        }

        /// <summary>
        /// Child query built entirely by static hooks on the child type. OnSearchingReplacement,
        /// given no filter, produces the base query, and OnSearching may rewrite it; here its
        /// second argument is false.
        /// </summary>
        [Query]
        [LjvCanalVendaLojaAutorizacaoQueryCustomAuthorizationAuto]
        public IQueryable<LjvCanalVendaLojaAutorizacao> GetLjvCanalVendaLojaAutorizacao()
        {
            //the context security
            if (!IsSecure && (this.AuthorizationContext == null || this.ServiceContext == null || this.ServiceContext.Operation == null || this.ServiceContext.Operation.Name != "GetLjvCanalVendaLojaAutorizacao"))
            {
                AuthorizationResult allowed = new LjvCanalVendaLojaAutorizacaoQueryCustomAuthorizationAutoAttribute().Authorize(this);
                if (allowed != AuthorizationResult.Allowed)
                    throw new DomainException(allowed.ErrorMessage);
                else
                    IsSecure = true;
            }

            IQueryable<LjvCanalVendaLojaAutorizacao> query = LjvCanalVendaLojaAutorizacao.OnSearchingReplacement(this.DbContext, null, null, null).Select(entity0 => entity0);

            LjvCanalVendaLojaAutorizacao.OnSearching(ref query, false, null);

            return query;
        }

        /// <summary>
        /// Same projection as GetLjvCanalVendaLoja, but marked Ignore, so it is not a client
        /// operation and is called from server code.
        /// </summary>
        [Ignore]
        [LjvCanalVendaLojaQueryCustomAuthorizationAuto]
        public IQueryable<LjvCanalVendaLoja> GetLjvCanalVendaLojaNoAssociations()
        {
            //the context security
            if (!IsSecure && (this.AuthorizationContext == null || this.ServiceContext == null || this.ServiceContext.Operation == null || this.ServiceContext.Operation.Name != "GetLjvCanalVendaLojaNoAssociations"))
            {
                AuthorizationResult allowed = new LjvCanalVendaLojaQueryCustomAuthorizationAutoAttribute().Authorize(this);
                if (allowed != AuthorizationResult.Allowed)
                    throw new DomainException(allowed.ErrorMessage);
                else
                    IsSecure = true;
            }

            return DbContext.LJV_CANAL_VENDA_LOJA.Select(entity0 => new LjvCanalVendaLoja
            {
                CodOrigemVendaLoja = entity0.COD_ORIGEM_VENDA_LOJA,
                DescCanalVenda = entity0.DESC_CANAL_VENDA,
                IdCanalVendaLoja = entity0.ID_CANAL_VENDA_LOJA,
                Inativo = entity0.INATIVO,
                Status = entity0.STATUS,
                UsuarioFranqueado = true,
            });
        }

        /// <summary>
        /// Server-side variant of the child query. It differs from GetLjvCanalVendaLojaAutorizacao
        /// only in passing true to OnSearching.
        /// </summary>
        [Ignore]
        [LjvCanalVendaLojaAutorizacaoQueryCustomAuthorizationAuto]
        public IQueryable<LjvCanalVendaLojaAutorizacao> GetLjvCanalVendaLojaAutorizacaoNoAssociations()
        {
            //the context security
            if (!IsSecure && (this.AuthorizationContext == null || this.ServiceContext == null || this.ServiceContext.Operation == null || this.ServiceContext.Operation.Name != "GetLjvCanalVendaLojaAutorizacaoNoAssociations"))
            {
                AuthorizationResult allowed = new LjvCanalVendaLojaAutorizacaoQueryCustomAuthorizationAutoAttribute().Authorize(this);
                if (allowed != AuthorizationResult.Allowed)
                    throw new DomainException(allowed.ErrorMessage);
                else
                    IsSecure = true;
            }

            IQueryable<LjvCanalVendaLojaAutorizacao> query = LjvCanalVendaLojaAutorizacao.OnSearchingReplacement(this.DbContext, null, null, null).Select(entity0 => entity0);

            LjvCanalVendaLojaAutorizacao.OnSearching(ref query, true, null);

            return query;
        }

        /// <summary>
        /// Return excluded LJV_CANAL_VENDA_LOJA entity fields used as filters agains the view
        /// </summary>
        private List<string> GetExcludedFilters()
        {
            // Lists Entity|Property pairs that AdjustExcludedFilters receives as excluded.
            // UsuarioFranqueado and the "true" field are always listed, since no column lies
            // behind them. Columns are added when the context reports filtering disabled for them.
            // Both the parent and the child searches use this list.
            List<string> excludedFilters = new List<string>();

            excludedFilters.Add("LjvCanalVendaLoja|UsuarioFranqueado");
            excludedFilters.Add("LjvCanalVendaLoja|true");

            // Both forms are added for each disabled column. If the list holds
            // "LJV_CANAL_VENDA_LOJA.STATUS", the entries "LjvCanalVendaLoja|Status" and
            // "LjvCanalVendaLoja|LJV_CANAL_VENDA_LOJA.STATUS" are added; an empty list adds
            // nothing.
            var ldcs = this.GetEDM().GetFilteringDisabledList("LJV_CANAL_VENDA_LOJA");

            if (ldcs.Length > 0)
            {
                if (ldcs.Contains("LJV_CANAL_VENDA_LOJA.COD_ORIGEM_VENDA_LOJA"))
                {
                excludedFilters.Add("LjvCanalVendaLoja|CodOrigemVendaLoja");
                    excludedFilters.Add("LjvCanalVendaLoja|LJV_CANAL_VENDA_LOJA.COD_ORIGEM_VENDA_LOJA");
                }
                if (ldcs.Contains("LJV_CANAL_VENDA_LOJA.DESC_CANAL_VENDA"))
                {
                excludedFilters.Add("LjvCanalVendaLoja|DescCanalVenda");
                    excludedFilters.Add("LjvCanalVendaLoja|LJV_CANAL_VENDA_LOJA.DESC_CANAL_VENDA");
                }
                if (ldcs.Contains("LJV_CANAL_VENDA_LOJA.ID_CANAL_VENDA_LOJA"))
                {
                excludedFilters.Add("LjvCanalVendaLoja|IdCanalVendaLoja");
                    excludedFilters.Add("LjvCanalVendaLoja|LJV_CANAL_VENDA_LOJA.ID_CANAL_VENDA_LOJA");
                }
                if (ldcs.Contains("LJV_CANAL_VENDA_LOJA.INATIVO"))
                {
                excludedFilters.Add("LjvCanalVendaLoja|Inativo");
                    excludedFilters.Add("LjvCanalVendaLoja|LJV_CANAL_VENDA_LOJA.INATIVO");
                }
                if (ldcs.Contains("LJV_CANAL_VENDA_LOJA.STATUS"))
                {
                excludedFilters.Add("LjvCanalVendaLoja|Status");
                    excludedFilters.Add("LjvCanalVendaLoja|LJV_CANAL_VENDA_LOJA.STATUS");
                }
            }

            // The child table is checked the same way, but only for its id and INATIVO columns.
            var ldcsLjvCanalVendaLojaAutorizacao = this.GetEDM().GetFilteringDisabledList("LJV_CANAL_VENDA_LOJA_AUTORIZACAO");

            if (ldcsLjvCanalVendaLojaAutorizacao.Length > 0)
            {
                if (ldcsLjvCanalVendaLojaAutorizacao.Contains("LJV_CANAL_VENDA_LOJA_AUTORIZACAO.ID_LJV_CANAL_VENDA_LOJA_AUTORIZACAO"))
                {
                    excludedFilters.Add("LjvCanalVendaLojaAutorizacao|IdLjvCanalVendaLojaAutorizacao");
                    excludedFilters.Add("LjvCanalVendaLojaAutorizacao|LJV_CANAL_VENDA_LOJA_AUTORIZACAO.ID_LJV_CANAL_VENDA_LOJA_AUTORIZACAO");
                }
                if (ldcsLjvCanalVendaLojaAutorizacao.Contains("LJV_CANAL_VENDA_LOJA_AUTORIZACAO.INATIVO"))
                {
                    excludedFilters.Add("LjvCanalVendaLojaAutorizacao|Inativo");
                    excludedFilters.Add("LjvCanalVendaLojaAutorizacao|LJV_CANAL_VENDA_LOJA_AUTORIZACAO.INATIVO");
                }
            }

            return excludedFilters;
        }

        /// <summary>
        /// Adiciona um ID de pesquisa (EntitySearchId) ao servidor de cache que aponta para uma definição de filtro (SerializationManager<List<EntitySearch>> EntitySearch)
        /// <param name="entitySearchId">ID gerado na aplicação cliente para referência do filtro a ser utilizado</param>
        /// <param name="searchDefinition">Definição da pesquisa serializada que deverá ser guardada no cache</param>
        /// </summary>
        [Ignore]
        public void AddEntitySearchId(System.Guid entitySearchId, string searchDefinition)
        {
            // Stores the serialized search in the web cache under the Guid's string form, where
            // the ...ByEntitySearchId methods read it later.
            Beltaro.Tools.WebCacheHelper.AddWebCache(entitySearchId.ToString(), searchDefinition);
        }

        /// <summary>
        /// Remove um ID de pesquisa (EntitySearchId) ao servidor de cache que aponta para uma definição de filtro (SerializationManager<List<EntitySearch>> EntitySearch)
        /// <param name="entitySearchId">ID gerado na aplicação cliente para referência do filtro a ser utilizado</param>
        /// </summary>
        [Ignore]
        public void RemoveEntitySearchId(System.Guid entitySearchId)
        {
            // Removes that cache entry; later lookups with the same id then find nothing.
            Beltaro.Tools.WebCacheHelper.RemoveWebCache(entitySearchId.ToString());
        }

        /// <summary>
        /// Returns a queryable LjvCanalVendaLoja query.
        /// </summary>
        /// <param name="entitySearchId">Search id.</param>
        [Ignore]
        public IQueryable<LjvCanalVendaLoja> GetLjvCanalVendaLojaByEntitySearchId(System.Guid entitySearchId)
        {
            // A missing entry or a non-string value gives null. The called method treats null as
            // an empty search, so the query returns every row.
            string serializedEntitySearch = Beltaro.Tools.WebCacheHelper.GetWebCache(entitySearchId.ToString()) as string;

            return GetLjvCanalVendaLojaByEntitySearch(serializedEntitySearch, "");
        }

        /// <summary>
        /// Returns a queryable LjvCanalVendaLojaAutorizacao query.
        /// </summary>
        /// <param name="entitySearchId">Search id.</param>
        [Ignore]
        public IQueryable<LjvCanalVendaLojaAutorizacao> GetLjvCanalVendaLojaAutorizacaoByEntitySearchId(System.Guid entitySearchId)
        {
            // As above, a missing cache entry gives an empty search, leaving only what the child
            // hooks filter.
            string serializedEntitySearch = Beltaro.Tools.WebCacheHelper.GetWebCache(entitySearchId.ToString()) as string;

            return GetLjvCanalVendaLojaAutorizacaoByEntitySearch(serializedEntitySearch, "");
        }

        /// <summary>
        /// Returns a queryable LjvCanalVendaLoja query.
        /// </summary>
        /// <param name="entitySearchId">Search id.</param>
        [Ignore]
        public IQueryable<LjvCanalVendaLoja> GetLjvCanalVendaLojaByEntitySearchIdNoAssociations(System.Guid entitySearchId)
        {
            // Same cache read, routed to the no-associations parent query.
            string serializedEntitySearch = Beltaro.Tools.WebCacheHelper.GetWebCache(entitySearchId.ToString()) as string;

            return GetLjvCanalVendaLojaByEntitySearchNoAssociations(serializedEntitySearch, "");
        }

        /// <summary>
        /// Returns a queryable LjvCanalVendaLojaAutorizacao query.
        /// </summary>
        /// <param name="entitySearchId">Search id.</param>
        [Ignore]
        public IQueryable<LjvCanalVendaLojaAutorizacao> GetLjvCanalVendaLojaAutorizacaoByEntitySearchIdNoAssociations(System.Guid entitySearchId)
        {
            // Same cache read, routed to the no-associations child query.
            string serializedEntitySearch = Beltaro.Tools.WebCacheHelper.GetWebCache(entitySearchId.ToString()) as string;

            return GetLjvCanalVendaLojaAutorizacaoByEntitySearchNoAssociations(serializedEntitySearch, "");
        }

        /// <summary>
        /// Returns a queryable LjvCanalVendaLoja query.
        /// </summary>
        [Ignore]
        public IQueryable<LjvCanalVendaLoja> GetLjvCanalVendaLojaByExample(global::Beltaro.CadastroBase.BV.CadastroOrigemVendaLoja.LjvCanalVendaLoja entity)
        {
            // Turns the example entity into a search list and serializes it, so the search goes
            // through the same string-based path as a client search.
            List<EntitySearch> entitySearch = EntitySearch.ReadQueryFromEntityObject(entity);

            string serializedEntitySearch = SerializationManager<List<EntitySearch>>.ObjectToString(entitySearch);

            return GetLjvCanalVendaLojaByEntitySearch(serializedEntitySearch, "");
        }

        /// <summary>
        /// Returns a queryable LjvCanalVendaLojaAutorizacao query.
        /// </summary>
        [Ignore]
        public IQueryable<LjvCanalVendaLojaAutorizacao> GetLjvCanalVendaLojaAutorizacaoByExample(global::Beltaro.CadastroBase.BV.CadastroOrigemVendaLoja.LjvCanalVendaLojaAutorizacao entity)
        {
            // Same conversion for a child example, run through the child hooks.
            List<EntitySearch> entitySearch = EntitySearch.ReadQueryFromEntityObject(entity);

            string serializedEntitySearch = SerializationManager<List<EntitySearch>>.ObjectToString(entitySearch);

            return GetLjvCanalVendaLojaAutorizacaoByEntitySearch(serializedEntitySearch, "");
        }

        /// <summary>
        /// Returns a queryable LjvCanalVendaLoja query.
        /// </summary>
        [Ignore]
        public IQueryable<LjvCanalVendaLoja> GetLjvCanalVendaLojaByExampleNoAssociations(global::Beltaro.CadastroBase.BV.CadastroOrigemVendaLoja.LjvCanalVendaLoja entity)
        {
            // Same conversion, routed to the no-associations parent query.
            List<EntitySearch> entitySearch = EntitySearch.ReadQueryFromEntityObject(entity);

            string serializedEntitySearch = SerializationManager<List<EntitySearch>>.ObjectToString(entitySearch);

            return GetLjvCanalVendaLojaByEntitySearchNoAssociations(serializedEntitySearch, "");
        }

        /// <summary>
        /// Returns a queryable LjvCanalVendaLojaAutorizacao query.
        /// </summary>
        [Ignore]
        public IQueryable<LjvCanalVendaLojaAutorizacao> GetLjvCanalVendaLojaAutorizacaoByExampleNoAssociations(global::Beltaro.CadastroBase.BV.CadastroOrigemVendaLoja.LjvCanalVendaLojaAutorizacao entity)
        {
            // Same conversion, routed to the no-associations child query.
            List<EntitySearch> entitySearch = EntitySearch.ReadQueryFromEntityObject(entity);

            string serializedEntitySearch = SerializationManager<List<EntitySearch>>.ObjectToString(entitySearch);

            return GetLjvCanalVendaLojaAutorizacaoByEntitySearchNoAssociations(serializedEntitySearch, "");
        }

        /// <summary>
        /// Retorna uma entidade LjvCanalVendaLoja pela sua chave.
        /// </summary>
        [Ignore]
        public LjvCanalVendaLoja GetLjvCanalVendaLojaByKey(int idCanalVendaLoja)
        {
            // Builds one search on IdCanalVendaLoja equal to the key; for key 7 the expressions
            // are Field IdCanalVendaLoja, Operator ==, Value 7.
            List<EntitySearch> entitySearch = new List<EntitySearch>();

            EntitySearch entitySearchFilter = new EntitySearch("LjvCanalVendaLoja");

            entitySearchFilter.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Field, "IdCanalVendaLoja"));
            entitySearchFilter.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Operator, "=="));
            entitySearchFilter.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Value, idCanalVendaLoja));

            entitySearch.Add(entitySearchFilter);

            string serializedEntitySearch = SerializationManager<List<EntitySearch>>.ObjectToString(entitySearch);

            // The query runs here, and FirstOrDefault returns null when no row matches. The call
            // passes the no-associations authorization check, so it may set IsSecure.
            return GetLjvCanalVendaLojaByEntitySearchNoAssociations(serializedEntitySearch, "").Select(r => r).FirstOrDefault();
        }

        /// <summary>
        /// Retorna uma entidade LjvCanalVendaLojaAutorizacao pela sua chave.
        /// </summary>
        [Ignore]
        public LjvCanalVendaLojaAutorizacao GetLjvCanalVendaLojaAutorizacaoByKey(int idLjvCanalVendaLojaAutorizacao)
        {
            // Builds the same single-field search on IdLjvCanalVendaLojaAutorizacao for the child.
            List<EntitySearch> entitySearch = new List<EntitySearch>();

            EntitySearch entitySearchFilter = new EntitySearch("LjvCanalVendaLojaAutorizacao");

            entitySearchFilter.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Field, "IdLjvCanalVendaLojaAutorizacao"));
            entitySearchFilter.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Operator, "=="));
            entitySearchFilter.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Value, idLjvCanalVendaLojaAutorizacao));

            entitySearch.Add(entitySearchFilter);

            string serializedEntitySearch = SerializationManager<List<EntitySearch>>.ObjectToString(entitySearch);

            // Runs through the child hooks and returns null when nothing matches.
            return GetLjvCanalVendaLojaAutorizacaoByEntitySearchNoAssociations(serializedEntitySearch, "").Select(r => r).FirstOrDefault();
        }

        /// <summary>
        /// Returns a queryable LjvCanalVendaLoja query based on an EntitySearch serialized.
        /// </summary>
        /// <param name="serializedEntitySearch">EntitySearch serialized to a List.</param>
        [Ignore]
        [LjvCanalVendaLojaQueryCustomAuthorizationAuto]
        public IQueryable<LjvCanalVendaLoja> GetLjvCanalVendaLojaByEntitySearch(string serializedEntitySearch, string jEntitySearch = "")
        {
            //the context security
            if (!IsSecure && (this.AuthorizationContext == null || this.ServiceContext == null || this.ServiceContext.Operation == null || this.ServiceContext.Operation.Name != "GetLjvCanalVendaLojaByEntitySearch"))
            {
                // Same authorization rule as the query operations; the operation name compared is
                // this method's own.
                AuthorizationResult allowed = new LjvCanalVendaLojaQueryCustomAuthorizationAutoAttribute().Authorize(this);
                if (allowed != AuthorizationResult.Allowed)
                    throw new DomainException(allowed.ErrorMessage);
                else
                    IsSecure = true;
            }

            // A null or empty string gives an empty list, and later the filter text "true".
            List<EntitySearch> entitySearch = string.IsNullOrEmpty(serializedEntitySearch) ? new List<EntitySearch>() : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);

            string filterText = string.Empty;
            System.Collections.Generic.List<System.Data.Entity.Core.Objects.ObjectParameter> filterParameters = new System.Collections.Generic.List<System.Data.Entity.Core.Objects.ObjectParameter>();

            // The exclusion list is applied to the search list before ReplaceFieldToFilterDataKey
            // and GetEntityQueryExpression build filter text from it.
            EntitySearch.AdjustExcludedFilters(entitySearch, GetExcludedFilters());

            List<EntitySearch> tmpEntitySearch = EntitySearch.ReplaceFieldToFilterDataKey(entitySearch, typeof(LjvCanalVendaLoja), true);

            // Fills filterText and adds the matching ObjectParameters; the text refers to those
            // parameters, so both must reach Where together.
            DbContextExtensions.GetEntityQueryExpression(tmpEntitySearch, ref filterText, filterParameters);

            if (!jEntitySearch.IsNullOrEmpty())
            {
                // The jEntitySearch conversion adds its own parameters to the same list, and its
                // text is joined with " And ". Filter text A and converted text B give "A And B";
                // with no A the result is just B.
                var jeql = Beltaro.Data.EntityFilterHelper.JExpressionToEntitySql(this.GetEDM(), jEntitySearch, filterParameters);
                if (!jeql.IsNullOrEmpty())
                    filterText += (filterText.IsNullOrEmpty() ? "" : " And ") + jeql;
            }

            // Without any filter, "true" returns every row.
            if (filterText.IsNullOrEmpty()) filterText = "true";

            IQueryable<LjvCanalVendaLoja> tmpLjvCanalVendaLoja = DbContext.LJV_CANAL_VENDA_LOJA.Where(filterText, filterParameters.ToArray()).Select(entity0 => new LjvCanalVendaLoja
            {
                CodOrigemVendaLoja = entity0.COD_ORIGEM_VENDA_LOJA,
                DescCanalVenda = entity0.DESC_CANAL_VENDA,
                IdCanalVendaLoja = entity0.ID_CANAL_VENDA_LOJA,
                Inativo = entity0.INATIVO,
                Status = entity0.STATUS,
                UsuarioFranqueado = true
            });

            // UsuarioFranqueado conditions are applied to the projected query by
            // SetLjvCanalVendaLojaBusinessFilter, using the deserialized search list.
            SetLjvCanalVendaLojaBusinessFilter(ref tmpLjvCanalVendaLoja, entitySearch);

            return tmpLjvCanalVendaLoja;
        }

        /// <summary>
        /// Returns a queryable LjvCanalVendaLojaAutorizacao query based on an EntitySearch serialized.
        /// </summary>
        /// <param name="serializedEntitySearch">EntitySearch serialized to a List.</param>
        [Ignore]
        [LjvCanalVendaLojaAutorizacaoQueryCustomAuthorizationAuto]
        public IQueryable<LjvCanalVendaLojaAutorizacao> GetLjvCanalVendaLojaAutorizacaoByEntitySearch(string serializedEntitySearch, string jEntitySearch = "")
        {
            //the context security
            if (!IsSecure && (this.AuthorizationContext == null || this.ServiceContext == null || this.ServiceContext.Operation == null || this.ServiceContext.Operation.Name != "GetLjvCanalVendaLojaAutorizacaoByEntitySearch"))
            {
                // Child variant under the child's authorization attribute; the operation name
                // compared is this method's own.
                AuthorizationResult allowed = new LjvCanalVendaLojaAutorizacaoQueryCustomAuthorizationAutoAttribute().Authorize(this);
                if (allowed != AuthorizationResult.Allowed)
                    throw new DomainException(allowed.ErrorMessage);
                else
                    IsSecure = true;
            }

            // A null or empty string gives an empty list, so only the hooks restrict the rows.
            List<EntitySearch> entitySearch = string.IsNullOrEmpty(serializedEntitySearch) ? new List<EntitySearch>() : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);

            string filterText = string.Empty;
            System.Collections.Generic.List<System.Data.Entity.Core.Objects.ObjectParameter> filterParameters = new System.Collections.Generic.List<System.Data.Entity.Core.Objects.ObjectParameter>();

            EntitySearch.AdjustExcludedFilters(entitySearch, GetExcludedFilters());

            // Fields are resolved against the child type here, while the exclusion list still
            // covers both entity types.
            List<EntitySearch> tmpEntitySearch = EntitySearch.ReplaceFieldToFilterDataKey(entitySearch, typeof(LjvCanalVendaLojaAutorizacao), true);

            DbContextExtensions.GetEntityQueryExpression(tmpEntitySearch, ref filterText, filterParameters);

            if (!jEntitySearch.IsNullOrEmpty())
            {
                var jeql = Beltaro.Data.EntityFilterHelper.JExpressionToEntitySql(this.GetEDM(), jEntitySearch, filterParameters);
                if (!jeql.IsNullOrEmpty())
                    filterText += (filterText.IsNullOrEmpty() ? "" : " And ") + jeql;
            }

            if (filterText.IsNullOrEmpty()) filterText = "true";

            // Unlike the parent query, the filter text and parameters are handed to the child's
            // OnSearchingReplacement hook, which builds the query; this method does not apply the
            // text itself.
            IQueryable<LjvCanalVendaLojaAutorizacao> query = LjvCanalVendaLojaAutorizacao.OnSearchingReplacement(this.DbContext, filterText, filterParameters, entitySearch).Select(entity0 => entity0);

            // OnSearching is passed false, as in GetLjvCanalVendaLojaAutorizacao.
            LjvCanalVendaLojaAutorizacao.OnSearching(ref query, false, entitySearch);

            return query;
        }

        /// <summary>
        /// Returns a queryable LjvCanalVendaLoja query based on an EntitySearch serialized.
        /// </summary>
        /// <param name="serializedEntitySearch">EntitySearch serialized to a List.</param>
        [Ignore]
        [LjvCanalVendaLojaQueryCustomAuthorizationAuto]
        public IQueryable<LjvCanalVendaLoja> GetLjvCanalVendaLojaByEntitySearchNoAssociations(string serializedEntitySearch, string jEntitySearch = "")
        {
            //the context security
            if (!IsSecure && (this.AuthorizationContext == null || this.ServiceContext == null || this.ServiceContext.Operation == null || this.ServiceContext.Operation.Name != "GetLjvCanalVendaLojaByEntitySearchNoAssociations"))
            {
                // The steps match GetLjvCanalVendaLojaByEntitySearch; only the operation name
                // compared in the check differs.
                AuthorizationResult allowed = new LjvCanalVendaLojaQueryCustomAuthorizationAutoAttribute().Authorize(this);
                if (allowed != AuthorizationResult.Allowed)
                    throw new DomainException(allowed.ErrorMessage);
                else
                    IsSecure = true;
            }

            List<EntitySearch> entitySearch = string.IsNullOrEmpty(serializedEntitySearch) ? new List<EntitySearch>() : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);

            string filterText = string.Empty;
            System.Collections.Generic.List<System.Data.Entity.Core.Objects.ObjectParameter> filterParameters = new System.Collections.Generic.List<System.Data.Entity.Core.Objects.ObjectParameter>();

            EntitySearch.AdjustExcludedFilters(entitySearch, GetExcludedFilters());

            List<EntitySearch> tmpEntitySearch = EntitySearch.ReplaceFieldToFilterDataKey(entitySearch, typeof(LjvCanalVendaLoja), true);

            DbContextExtensions.GetEntityQueryExpression(tmpEntitySearch, ref filterText, filterParameters);

            if (!jEntitySearch.IsNullOrEmpty())
            {
                var jeql = Beltaro.Data.EntityFilterHelper.JExpressionToEntitySql(this.GetEDM(), jEntitySearch, filterParameters);
                if (!jeql.IsNullOrEmpty())
                    filterText += (filterText.IsNullOrEmpty() ? "" : " And ") + jeql;
            }

            if (filterText.IsNullOrEmpty()) filterText = "true";

            IQueryable<LjvCanalVendaLoja> tmpLjvCanalVendaLoja = DbContext.LJV_CANAL_VENDA_LOJA.Where(filterText, filterParameters.ToArray()).Select(entity0 => new LjvCanalVendaLoja
            {
                CodOrigemVendaLoja = entity0.COD_ORIGEM_VENDA_LOJA,
                DescCanalVenda = entity0.DESC_CANAL_VENDA,
                IdCanalVendaLoja = entity0.ID_CANAL_VENDA_LOJA,
                Inativo = entity0.INATIVO,
                Status = entity0.STATUS,
                UsuarioFranqueado = true,
            });

            // The same business filter step applies to this variant.
            SetLjvCanalVendaLojaBusinessFilter(ref tmpLjvCanalVendaLoja, entitySearch);

            return tmpLjvCanalVendaLoja;
        }

        /// <summary>
        /// Returns a queryable LjvCanalVendaLojaAutorizacao query based on an EntitySearch serialized.
        /// </summary>
        /// <param name="serializedEntitySearch">EntitySearch serialized to a List.</param>
        [Ignore]
        [LjvCanalVendaLojaAutorizacaoQueryCustomAuthorizationAuto]
        public IQueryable<LjvCanalVendaLojaAutorizacao> GetLjvCanalVendaLojaAutorizacaoByEntitySearchNoAssociations(string serializedEntitySearch, string jEntitySearch = "")
        {
            //the context security
            if (!IsSecure && (this.AuthorizationContext == null || this.ServiceContext == null || this.ServiceContext.Operation == null || this.ServiceContext.Operation.Name != "GetLjvCanalVendaLojaAutorizacaoByEntitySearchNoAssociations"))
            {
                // Child no-associations variant; it follows the same steps as the child search
                // above.
                AuthorizationResult allowed = new LjvCanalVendaLojaAutorizacaoQueryCustomAuthorizationAutoAttribute().Authorize(this);
                if (allowed != AuthorizationResult.Allowed)
                    throw new DomainException(allowed.ErrorMessage);
                else
                    IsSecure = true;
            }

            List<EntitySearch> entitySearch = string.IsNullOrEmpty(serializedEntitySearch) ? new List<EntitySearch>() : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);

            string filterText = string.Empty;
            System.Collections.Generic.List<System.Data.Entity.Core.Objects.ObjectParameter> filterParameters = new System.Collections.Generic.List<System.Data.Entity.Core.Objects.ObjectParameter>();

            EntitySearch.AdjustExcludedFilters(entitySearch, GetExcludedFilters());

            List<EntitySearch> tmpEntitySearch = EntitySearch.ReplaceFieldToFilterDataKey(entitySearch, typeof(LjvCanalVendaLojaAutorizacao), true);

            DbContextExtensions.GetEntityQueryExpression(tmpEntitySearch, ref filterText, filterParameters);

            if (!jEntitySearch.IsNullOrEmpty())
            {
                var jeql = Beltaro.Data.EntityFilterHelper.JExpressionToEntitySql(this.GetEDM(), jEntitySearch, filterParameters);
                if (!jeql.IsNullOrEmpty())
                    filterText += (filterText.IsNullOrEmpty() ? "" : " And ") + jeql;
            }

            if (filterText.IsNullOrEmpty()) filterText = "true";

            // The filter text and parameters again go to the child hook rather than to a Where
            // here.
            IQueryable<LjvCanalVendaLojaAutorizacao> query = LjvCanalVendaLojaAutorizacao.OnSearchingReplacement(this.DbContext, filterText, filterParameters, entitySearch).Select(entity0 => entity0);

            // OnSearching is passed true, matching the other no-associations child query.
            LjvCanalVendaLojaAutorizacao.OnSearching(ref query, true, entitySearch);

            return query;
        }

        /// <summary>
        /// Applies UsuarioFranqueado conditions from the search list to the projected query. In
        /// each search for the parent entity, a Field expression naming UsuarioFranqueado or "true"
        /// must be followed by an Operator and a Value. Operators == and != become Where clauses on
        /// the boolean, and any other operator is ignored.
        /// </summary>
        [Ignore]
        private void SetLjvCanalVendaLojaBusinessFilter(ref IQueryable<LjvCanalVendaLoja> query, List<EntitySearch> entitySearchList)
        {
            int index;
            string strOperator;
            object value;

            if (entitySearchList.Count > 0)
            {
                foreach (var entitySearch in entitySearchList.Where(e => e.EntityName == "LjvCanalVendaLoja"))
                {
                    foreach (var filter in entitySearch.Expressions.Where(e => e.Name == EntitySearchExpressionName.Field.ToString() && (e.Value.ToString() == "UsuarioFranqueado" || e.Value.ToString() == "true")))
                    {
                        // IndexOf finds the first equal expression, and the operator and value are
                        // then read from positions index+1 and index+2.
                        index = entitySearch.Expressions.IndexOf(filter);

                        // The bounds check needs both following items. With 3 expressions and the
                        // field at 0, 0+2 < 3 passes; with the field at 1 it fails and the field
                        // is skipped.
                        if (index + 2 < entitySearch.Expressions.Count)
                        {
                            if (entitySearch.Expressions[index + 1].Name == EntitySearchExpressionName.Operator.ToString() &&
                                entitySearch.Expressions[index + 2].Name == EntitySearchExpressionName.Value.ToString())
                            {
                                strOperator = entitySearch.Expressions[index + 1].Value.ToString();

                                value = entitySearch.Expressions[index + 2].Value;

                                // A null or empty value skips this field without adding a filter.
                                if (value.IsNullOrEmpty())
                                    continue;

                            	switch (strOperator)
                                {
                                    case "==":
                                        // The value is cast to bool, so a value not boxed as bool
                                        // throws InvalidCastException. It is copied into a local
                                        // for the expression to capture. Every projected row has
                                        // UsuarioFranqueado true, so == true keeps all rows and ==
                                        // false keeps none.
                                        var tmpUsuarioFranqueado1 = (bool)value;
                                        query = query.Where(r => r.UsuarioFranqueado == tmpUsuarioFranqueado1);
                                        break;
                                    // The reverse holds for !=: != false keeps all rows and !=
                                    // true keeps none.
                                    case "!=":
                                        var tmpUsuarioFranqueado2 = (bool)value;
                                        query = query.Where(r => r.UsuarioFranqueado != tmpUsuarioFranqueado2);
                                        break;
                                }
                            }
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Returns a queryable paged query of LjvCanalVendaLoja.
        /// </summary>
        /// <param name="serializedEntitySearch">The filter serialized.</param>
        /// <param name="skip">Number of records to be skipped.</param>
        /// <param name="take">Number of records to bring with the query.</param>
        [Ignore]
        [LjvCanalVendaLojaQueryCustomAuthorizationAuto]
        public IQueryable<LjvCanalVendaLoja> GetPagedLjvCanalVendaLoja(string serializedEntitySearch, int skip, int take, string jEntitySearch = "")
        {
            //the context security
            if (!IsSecure && (this.AuthorizationContext == null || this.ServiceContext == null || this.ServiceContext.Operation == null || this.ServiceContext.Operation.Name != "GetPagedLjvCanalVendaLoja"))
            {
                // Paged parent query, under the same authorization rule with this method's
                // operation name.
                AuthorizationResult allowed = new LjvCanalVendaLojaQueryCustomAuthorizationAutoAttribute().Authorize(this);
                if (allowed != AuthorizationResult.Allowed)
                    throw new DomainException(allowed.ErrorMessage);
                else
                    IsSecure = true;
            }

            // A null or empty string gives an empty list, so all rows are paged.
            List<EntitySearch> entitySearch = string.IsNullOrEmpty(serializedEntitySearch) ? new List<EntitySearch>() : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);

            string filterText = string.Empty;
            System.Collections.Generic.List<System.Data.Entity.Core.Objects.ObjectParameter> filterParameters = new System.Collections.Generic.List<System.Data.Entity.Core.Objects.ObjectParameter>();

            EntitySearch.AdjustExcludedFilters(entitySearch, GetExcludedFilters());

            List<EntitySearch> tmpEntitySearch = EntitySearch.ReplaceFieldToFilterDataKey(entitySearch, typeof(LjvCanalVendaLoja), true);

            DbContextExtensions.GetEntityQueryExpression(tmpEntitySearch, ref filterText, filterParameters);

            if (!jEntitySearch.IsNullOrEmpty())
            {
                var jeql = Beltaro.Data.EntityFilterHelper.JExpressionToEntitySql(this.GetEDM(), jEntitySearch, filterParameters);
                if (!jeql.IsNullOrEmpty())
                    filterText += (filterText.IsNullOrEmpty() ? "" : " And ") + jeql;
            }

            if (filterText.IsNullOrEmpty()) filterText = "true";

            // Ordering by ID_CANAL_VENDA_LOJA before Skip and Take gives the pages a stable order,
            // and LINQ to Entities needs an ordering before Skip. With skip 20 and take 10, the
            // query returns rows 21 to 30 by id.
            var tmpQuery = DbContext.LJV_CANAL_VENDA_LOJA.Where(filterText, filterParameters.ToArray()).OrderBy(entity0 => entity0.ID_CANAL_VENDA_LOJA);

            IQueryable<LjvCanalVendaLoja> tmpLjvCanalVendaLoja = tmpQuery.Select(entity0 => new LjvCanalVendaLoja
            {
                CodOrigemVendaLoja = entity0.COD_ORIGEM_VENDA_LOJA,
                DescCanalVenda = entity0.DESC_CANAL_VENDA,
                IdCanalVendaLoja = entity0.ID_CANAL_VENDA_LOJA,
                Inativo = entity0.INATIVO,
                Status = entity0.STATUS,
                UsuarioFranqueado = true
            }).Skip(skip).Take(take);

            SetLjvCanalVendaLojaBusinessFilter(ref tmpLjvCanalVendaLoja, entitySearch);

            return tmpLjvCanalVendaLoja;
        }

        /// <summary>
        /// Returns a queryable paged query of LjvCanalVendaLojaAutorizacao.
        /// </summary>
        /// <param name="serializedEntitySearch">The filter serialized.</param>
        /// <param name="skip">Number of records to be skipped.</param>
        /// <param name="take">Number of records to bring with the query.</param>
        [Ignore]
        [LjvCanalVendaLojaAutorizacaoQueryCustomAuthorizationAuto]
        public IQueryable<LjvCanalVendaLojaAutorizacao> GetPagedLjvCanalVendaLojaAutorizacao(string serializedEntitySearch, int skip, int take, string jEntitySearch = "")
        {
            //the context security
            if (!IsSecure && (this.AuthorizationContext == null || this.ServiceContext == null || this.ServiceContext.Operation == null || this.ServiceContext.Operation.Name != "GetPagedLjvCanalVendaLojaAutorizacao"))
            {
                // Paged child query, under the child attribute with this method's operation name.
                AuthorizationResult allowed = new LjvCanalVendaLojaAutorizacaoQueryCustomAuthorizationAutoAttribute().Authorize(this);
                if (allowed != AuthorizationResult.Allowed)
                    throw new DomainException(allowed.ErrorMessage);
                else
                    IsSecure = true;
            }

            List<EntitySearch> entitySearch = string.IsNullOrEmpty(serializedEntitySearch) ? new List<EntitySearch>() : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);

            string filterText = string.Empty;
            System.Collections.Generic.List<System.Data.Entity.Core.Objects.ObjectParameter> filterParameters = new System.Collections.Generic.List<System.Data.Entity.Core.Objects.ObjectParameter>();

            EntitySearch.AdjustExcludedFilters(entitySearch, GetExcludedFilters());

            List<EntitySearch> tmpEntitySearch = EntitySearch.ReplaceFieldToFilterDataKey(entitySearch, typeof(LjvCanalVendaLojaAutorizacao), true);

            DbContextExtensions.GetEntityQueryExpression(tmpEntitySearch, ref filterText, filterParameters);

            if (!jEntitySearch.IsNullOrEmpty())
            {
                var jeql = Beltaro.Data.EntityFilterHelper.JExpressionToEntitySql(this.GetEDM(), jEntitySearch, filterParameters);
                if (!jeql.IsNullOrEmpty())
                    filterText += (filterText.IsNullOrEmpty() ? "" : " And ") + jeql;
            }

            if (filterText.IsNullOrEmpty()) filterText = "true";

            // This paged method passes true to OnSearching as the no-associations variant does,
            // then orders by id and applies skip and take to the hooks' result.
            IQueryable<LjvCanalVendaLojaAutorizacao> query = LjvCanalVendaLojaAutorizacao.OnSearchingReplacement(this.DbContext, filterText, filterParameters, entitySearch).Select(entity0 => entity0);

            LjvCanalVendaLojaAutorizacao.OnSearching(ref query, true, entitySearch);

            // Ordering by IdLjvCanalVendaLojaAutorizacao after the hooks gives stable pages of the
            // hooks' result; skip 0 and take 50 returns the first 50 by id.
            return query.OrderBy(entity0 => entity0.IdLjvCanalVendaLojaAutorizacao).Skip(skip).Take(take);
        }

        /// <summary>
        /// Returns the length of a specified query.
        /// </summary>
        /// <param name="serializedEntitySearch">The filter serialized.</param>
        [Ignore]
        public int GetLjvCanalVendaLojaCounting(string serializedEntitySearch)
        {
            // Counts parent rows that match the serialized search. It runs no authorization check
            // and takes no jEntitySearch or business filter. A null or empty search counts every
            // row.
            List<EntitySearch> entitySearch = string.IsNullOrEmpty(serializedEntitySearch) ? new List<EntitySearch>() : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);

            string filterText = string.Empty;
            System.Collections.Generic.List<System.Data.Entity.Core.Objects.ObjectParameter> filterParameters = new System.Collections.Generic.List<System.Data.Entity.Core.Objects.ObjectParameter>();

            EntitySearch.AdjustExcludedFilters(entitySearch, GetExcludedFilters());

            List<EntitySearch> tmpEntitySearch = EntitySearch.ReplaceFieldToFilterDataKey(entitySearch, typeof(LjvCanalVendaLoja), true);

            DbContextExtensions.GetEntityQueryExpression(tmpEntitySearch, ref filterText, filterParameters);

            if (filterText.IsNullOrEmpty()) filterText = "true";

            // Selecting the constant 1 keeps only the row set, so Count becomes a single database
            // count.
            return DbContext.LJV_CANAL_VENDA_LOJA.Where(filterText, filterParameters.ToArray())
                		                  .Select(entity => 1)
        				          .Count();

        }
        #endregion

        #region Insert/Update/Delete
        /// <summary>
        /// Update LjvCanalVendaLoja changes.
        /// </summary>
        /// <param name="entity">LjvCanalVendaLoja updated entity.</param>
        [Update(UsingCustomMethod = false)]
        [LjvCanalVendaLojaUpdateCustomAuthorizationAuto]
        public void UpdateLjvCanalVendaLoja(global::Beltaro.CadastroBase.BV.CadastroOrigemVendaLoja.LjvCanalVendaLoja entity)
        {
            //the context security
            if (!IsSecure && (this.AuthorizationContext == null || this.ServiceContext == null || this.ServiceContext.Operation == null || this.ServiceContext.Operation.Name != "UpdateLjvCanalVendaLoja"))
            {
                // Update applies the same manual check as the queries. The entity then applies its
                // own update to the context, with no original and no parent; the save itself
                // happens later in PersistChangeSet.
                AuthorizationResult allowed = new LjvCanalVendaLojaUpdateCustomAuthorizationAutoAttribute().Authorize(this);
                if (allowed != AuthorizationResult.Allowed)
                    throw new DomainException(allowed.ErrorMessage);
                else
                    IsSecure = true;
            }

            //Prepara o contexto e Insert/Update/Delete das propriedades da entidade.
            entity.ApplyChanges(this.DbContext, null, System.ServiceModel.DomainServices.Server.ChangeOperation.Update, null);
        }

        /// <summary>
        /// Insert all LjvCanalVendaLoja changes.
        /// </summary>
        /// <param name="entity">Inserted LjvCanalVendaLoja entity.</param>
        [Insert(UsingCustomMethod = false)]
        [LjvCanalVendaLojaInsertCustomAuthorizationAuto]
        public void InsertLjvCanalVendaLoja(global::Beltaro.CadastroBase.BV.CadastroOrigemVendaLoja.LjvCanalVendaLoja entity)
        {
            //the context security
            if (!IsSecure && (this.AuthorizationContext == null || this.ServiceContext == null || this.ServiceContext.Operation == null || this.ServiceContext.Operation.Name != "InsertLjvCanalVendaLoja"))
            {
                // Insert follows the same check, then registers the entity as an insert on the
                // context; keys become final only after saving and RefreshKeys.
                AuthorizationResult allowed = new LjvCanalVendaLojaInsertCustomAuthorizationAutoAttribute().Authorize(this);
                if (allowed != AuthorizationResult.Allowed)
                    throw new DomainException(allowed.ErrorMessage);
                else
                    IsSecure = true;
            }

            //Prepara o contexto e Insert/Update/Delete das propriedades da entidade.
            entity.ApplyChanges(this.DbContext, null, System.ServiceModel.DomainServices.Server.ChangeOperation.Insert, null);
        }

        /// <summary>
        /// Delete all LjvCanalVendaLoja changes.
        /// </summary>
        /// <param name="entity">Deleted entity.</param>
        [Delete(UsingCustomMethod = false)]
        [LjvCanalVendaLojaDeleteCustomAuthorizationAuto]
        public void DeleteLjvCanalVendaLoja(global::Beltaro.CadastroBase.BV.CadastroOrigemVendaLoja.LjvCanalVendaLoja entity)
        {
            //the context security
            if (!IsSecure && (this.AuthorizationContext == null || this.ServiceContext == null || this.ServiceContext.Operation == null || this.ServiceContext.Operation.Name != "DeleteLjvCanalVendaLoja"))
            {
                // Delete follows the same check, then marks the entity for deletion on the
                // context; nothing is removed until PersistChangeSet saves.
                AuthorizationResult allowed = new LjvCanalVendaLojaDeleteCustomAuthorizationAutoAttribute().Authorize(this);
                if (allowed != AuthorizationResult.Allowed)
                    throw new DomainException(allowed.ErrorMessage);
                else
                    IsSecure = true;
            }

            //Prepara o contexto e Insert/Update/Delete das propriedades da entidade.
            entity.ApplyChanges(this.DbContext, null, System.ServiceModel.DomainServices.Server.ChangeOperation.Delete, null);
        }

        /// <summary>
        /// Update LjvCanalVendaLojaAutorizacao changes.
        /// </summary>
        /// <param name="entity">LjvCanalVendaLojaAutorizacao updated entity.</param>
        [Update(UsingCustomMethod = false)]
        [LjvCanalVendaLojaAutorizacaoUpdateCustomAuthorizationAuto]
        public void UpdateLjvCanalVendaLojaAutorizacao(global::Beltaro.CadastroBase.BV.CadastroOrigemVendaLoja.LjvCanalVendaLojaAutorizacao entity)
        {
            //the context security
            if (!IsSecure && (this.AuthorizationContext == null || this.ServiceContext == null || this.ServiceContext.Operation == null || this.ServiceContext.Operation.Name != "UpdateLjvCanalVendaLojaAutorizacao"))
            {
                // Child update follows the same manual check under the child's update attribute.
                AuthorizationResult allowed = new LjvCanalVendaLojaAutorizacaoUpdateCustomAuthorizationAutoAttribute().Authorize(this);
                if (allowed != AuthorizationResult.Allowed)
                    throw new DomainException(allowed.ErrorMessage);
                else
                    IsSecure = true;
            }

            // The child's change is applied only when it has no parent or its parent is not being
            // deleted in the current change set. With no change set available, the change is
            // applied too. The parent entity is handed to ApplyChanges together with the child.
            if (!(!Beltaro.Tools.ObjectExtension.IsNull(entity.LjvCanalVendaLoja) && (!Beltaro.Tools.ObjectExtension.IsNull(this.ChangeSet) && this.ChangeSet.GetChangeOperation(entity.LjvCanalVendaLoja) == System.ServiceModel.DomainServices.Server.ChangeOperation.Delete)))
            {
                //Prepara o contexto e Insert/Update/Delete das propriedades da entidade.
                entity.ApplyChanges(this.DbContext, null, System.ServiceModel.DomainServices.Server.ChangeOperation.Update, entity.LjvCanalVendaLoja);
            }
        }

        /// <summary>
        /// Insert all LjvCanalVendaLojaAutorizacao changes.
        /// </summary>
        /// <param name="entity">Inserted LjvCanalVendaLojaAutorizacao entity.</param>
        [Insert(UsingCustomMethod = false)]
        [LjvCanalVendaLojaAutorizacaoInsertCustomAuthorizationAuto]
        public void InsertLjvCanalVendaLojaAutorizacao(global::Beltaro.CadastroBase.BV.CadastroOrigemVendaLoja.LjvCanalVendaLojaAutorizacao entity)
        {
            //the context security
            if (!IsSecure && (this.AuthorizationContext == null || this.ServiceContext == null || this.ServiceContext.Operation == null || this.ServiceContext.Operation.Name != "InsertLjvCanalVendaLojaAutorizacao"))
            {
                // Child insert follows the same manual check under the child's insert attribute.
                AuthorizationResult allowed = new LjvCanalVendaLojaAutorizacaoInsertCustomAuthorizationAutoAttribute().Authorize(this);
                if (allowed != AuthorizationResult.Allowed)
                    throw new DomainException(allowed.ErrorMessage);
                else
                    IsSecure = true;
            }

            // The same parent rule applies: an insert under a parent being deleted in this change
            // set is not applied.
            if (!(!Beltaro.Tools.ObjectExtension.IsNull(entity.LjvCanalVendaLoja) && (!Beltaro.Tools.ObjectExtension.IsNull(this.ChangeSet) && this.ChangeSet.GetChangeOperation(entity.LjvCanalVendaLoja) == System.ServiceModel.DomainServices.Server.ChangeOperation.Delete)))
            {
                //Prepara o contexto e Insert/Update/Delete das propriedades da entidade.
                entity.ApplyChanges(this.DbContext, null, System.ServiceModel.DomainServices.Server.ChangeOperation.Insert, entity.LjvCanalVendaLoja);
            }
        }

        /// <summary>
        /// Delete all LjvCanalVendaLojaAutorizacao changes.
        /// </summary>
        /// <param name="entity">Deleted entity.</param>
        [Delete(UsingCustomMethod = false)]
        [LjvCanalVendaLojaAutorizacaoDeleteCustomAuthorizationAuto]
        public void DeleteLjvCanalVendaLojaAutorizacao(global::Beltaro.CadastroBase.BV.CadastroOrigemVendaLoja.LjvCanalVendaLojaAutorizacao entity)
        {
            //the context security
            if (!IsSecure && (this.AuthorizationContext == null || this.ServiceContext == null || this.ServiceContext.Operation == null || this.ServiceContext.Operation.Name != "DeleteLjvCanalVendaLojaAutorizacao"))
            {
                // Child delete follows the same manual check under the child's delete attribute.
                AuthorizationResult allowed = new LjvCanalVendaLojaAutorizacaoDeleteCustomAuthorizationAutoAttribute().Authorize(this);
                if (allowed != AuthorizationResult.Allowed)
                    throw new DomainException(allowed.ErrorMessage);
                else
                    IsSecure = true;
            }

            // A child whose parent is being deleted in this change set is not deleted here; in
            // every other case its delete is applied to the context.
            if (!(!Beltaro.Tools.ObjectExtension.IsNull(entity.LjvCanalVendaLoja) && (!Beltaro.Tools.ObjectExtension.IsNull(this.ChangeSet) && this.ChangeSet.GetChangeOperation(entity.LjvCanalVendaLoja) == System.ServiceModel.DomainServices.Server.ChangeOperation.Delete)))
            {
                //Prepara o contexto e Insert/Update/Delete das propriedades da entidade.
                entity.ApplyChanges(this.DbContext, null, System.ServiceModel.DomainServices.Server.ChangeOperation.Delete, entity.LjvCanalVendaLoja);
            }
        }
        #endregion
    }
}


#pragma warning restore 1591
