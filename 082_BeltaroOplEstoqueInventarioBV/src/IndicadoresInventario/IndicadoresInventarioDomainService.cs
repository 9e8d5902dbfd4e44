/*
 * Serves StkRomaneioAjuste records to clients as a WCF RIA Services domain service over a lazily
 * created BeltaroOperacional context. Reads deserialize a search definition into an Entity SQL
 * where clause and its parameters, leave out calculated fields, and hand the result to
 * StkRomaneioAjuste.OnSearchingReplacement; the paging and counting methods build on the same
 * steps. Writes pass through Submit: the base pipeline calls the Insert, Update and Delete methods
 * at the end of the file, then PersistChangeSet opens a transaction scope and saves, and Submit
 * completes and disposes that scope. When SaveEntities turns tracking on, Submit also records how
 * each entity's key looked before and after saving. Further members return metadata and embedded
 * client resources for the entity.
 */
#pragma warning disable
namespace Beltaro.Opl.Estoque.Inventario.BV.IndicadoresInventario
{
    using System;
    using System.Collections.Generic;
    using System.ComponentModel.Composition;
    using System.Data;
    using System.Data.Entity.Core.Objects;
    using System.Data.Entity.Infrastructure;
    using System.Linq;
    using System.Linq.Expressions;
    using System.Reflection;
    using System.ServiceModel.DomainServices;
    using System.ServiceModel.DomainServices.Hosting;
    using System.ServiceModel.DomainServices.Server;
    using Beltaro.Data;
    using Beltaro.Operacional.BM;
    using Beltaro.Tools;


// Implements application logic via the IndicadoresInventarioDomainService class, which extends the base DomainService class.
// Use this URL to view the metadata: [<domainServiceRootUri>]/Metadata
[EnableClientAccess()]
[DomainIdentifier("ProcessorOverviewIndicadoresInventarioDomainService", CodeProcessor = typeof(MethodPatchingCodeProcessor))]
public class IndicadoresInventarioDomainService : DomainService, IDataServiceContext
{
    /// <summary>
    /// Set at the end of Initialize(context), so later calls, including the ones SubmitData and
    /// SaveEntities make before each submit, skip the base initialization, the authorization
    /// context and the proxy setting.
    /// </summary>
    private bool _isInitialized;
    /// <summary>
    /// Read only when DbContext creates the context; the parameterless, headers-only and
    /// context-taking constructors store "" here.
    /// </summary>
    private String connectionString;
    /// <summary>
    /// Static, so one resolved helper is shared by every instance in the process; it stays null for
    /// as long as resolution keeps failing.
    /// </summary>
    private static ISecurityHelper _securityHelper;
    /// <summary>
    /// Backing field for HasGpeconControl; only the DbContext getter writes it.
    /// </summary>
    private bool _hasGpeconControl;
    public bool IsSecure {get;set;}
    /// <summary>
    /// Passed to the context constructor and to the security helper's id lookups; it is null when a
    /// constructor that takes no headers was used.
    /// </summary>
    public Dictionary<string, string> Headers {get; set;}
    
    #region Propriedades

            /// <summary>
            /// Resolves the helper on first use and caches it in the static field; any exception is
            /// swallowed, the field stays null and the next access tries again, so callers must
            /// check for null as CurrentIdBeltaro and CurrentIdGpEcon do.
            /// </summary>
            [IgnoreAttribute()]
        private static ISecurityHelper SecurityHelper
        {
            get
            {
                if (_securityHelper == null)
                {
                    try
                    {
                        // Looks the implementation up by the names "SecurityHelper" and
                        // "Beltaro.Business.Tools" through ImplementationHelper.
                        _securityHelper = ImplementationHelper<ISecurityHelper>.GetInstance("SecurityHelper", "Beltaro.Business.Tools");
                    }
                    catch
                    {
                    }
                }
                // May be null when resolution failed.
                return _securityHelper;
            }
        }
    
    /// <summary>
    /// Reads only the field and never touches DbContext, so it stays false until some member has
    /// forced the context to be created here.
    /// </summary>
    public bool HasGpeconControl
    {
        get { return _hasGpeconControl;}
    }

    /// <summary>
    /// Database context for this entity
    /// </summary>
    private Beltaro.Operacional.BM.BeltaroOperacional _dbContext;
    /// <summary>
    /// Creates the context on first access; every query, save and metadata call below goes through
    /// this property or GetEDM, which wraps it.
    /// </summary>
    protected Beltaro.Operacional.BM.BeltaroOperacional DbContext
    {
        get
        {
            if (_dbContext == null)
            {
                // Built from the stored connection string and headers; with the parameterless
                // constructor that means "" and null.
                _dbContext = new Beltaro.Operacional.BM.BeltaroOperacional(connectionString, Headers);
                ((IObjectContextAdapter)_dbContext).ObjectContext.CommandTimeout = 180;
                // This is evaluated only when the context is created here. A context passed to the
                // constructor is never created here, so it leaves HasGpeconControl at false. The
                // flag is true when the id Gpecon is positive and either the user is not
                // multi-Gpecon or the id Gpecon differs from the id Beltaro.
                _hasGpeconControl = ((!_dbContext.IsUserMultiGpecon || _dbContext.IdGpecon != _dbContext.IdBeltaro) && _dbContext.IdGpecon > 0);
            }
            // A context supplied through a constructor is returned as given, without the
            // 180-second command timeout that a context created here receives.
            return _dbContext;
        }
    }
    #endregion Propriedades
    
    /// <summary>
    /// Returns the full display name of the assembly that holds the BeltaroOperacional type.
    /// </summary>
    public string GetModelAssemblyName()
    {
        return typeof(Beltaro.Operacional.BM.BeltaroOperacional).Assembly.FullName;
    }
    
    /// <summary>
    /// Database context
    /// </summary>
    public System.Data.Entity.Database Database
    {
        // Reading this creates the context if it does not exist yet.
        get
        {
            return this.DbContext.Database;
        }
    }

    /// <summary>
    /// Chains to the main constructor with "" and two nulls, so the context is built later from an
    /// empty connection string and no headers.
    /// </summary>
    public IndicadoresInventarioDomainService() : this("", null, null)
    {
    }
    
    private bool[] _trueMetaCondition = new bool[] { true };
    private bool[] _falseMetaCondition = new bool[] { };
    /// <summary>
    /// True only while SaveEntities runs its Submit call; Submit reads it to decide whether to
    /// compute pre-save keys and fill _keyMappings.
    /// </summary>
    private bool _controlKeyMapping = false;
    /// <summary>
    /// One list instance for the life of the service: SaveEntities clears it, Submit fills it and
    /// SaveEntities returns it.
    /// </summary>
    private List<DataKeyMapping> _keyMappings = new List<DataKeyMapping>();
    
    /// <summary>
    /// Keeps the given connection string for the lazily created context; headers stay null.
    /// </summary>
    public IndicadoresInventarioDomainService(String connectionString) : this(connectionString, null, null)
    {
    }
    /// <summary>
    /// Headers only; the context will be created with an empty connection string.
    /// </summary>
    public IndicadoresInventarioDomainService(Dictionary<string, string> headers) : this("", null, headers)
    {
    }
    
    /// <summary>
    /// Uses the caller's context as is; Dispose on this service disposes that context as well.
    /// </summary>
    public IndicadoresInventarioDomainService(BeltaroOperacional dataContext, Dictionary<string, string> headers) : this("", dataContext, headers)
    {
    }

    /// <summary>
    /// Only stores the values; no context is created and no initialization runs until DbContext or
    /// Initialize is reached.
    /// </summary>
    public IndicadoresInventarioDomainService(string connectionString, BeltaroOperacional dataContext, Dictionary<string, string> headers)
    {
        this.connectionString = connectionString;
        this.Headers = headers;
        this._dbContext = dataContext;
    }

    /// <summary>
    /// Save entities
    /// </summary>
    [IgnoreAttribute()]
    public List<DataKeyMapping> SaveEntities(List<ChangeSetEntry> changeSetEntries)
    {
        // Key mapping is tracked by default.
        return SaveEntities(changeSetEntries, true);
    }
    [IgnoreAttribute()]
    public List<DataKeyMapping> SaveEntities(List<ChangeSetEntry> changeSetEntries, bool ctrlKeyMapping)
    {
        // An empty list returns null rather than an empty mapping list, and the service is not
        // initialized.
        if (changeSetEntries.Count == 0) return null;
        // The parameterless Initialize runs before Submit, as it does in SubmitData.
        this.Initialize();
        // Clears the shared list so it holds only this call's mappings; a list returned by an
        // earlier call is this same object and is emptied too.
        _keyMappings.Clear();
        // The flag is set only around Submit; if Submit throws, the reset below is not reached and
        // the flag keeps this value until the next SaveEntities call sets it.
        _controlKeyMapping = ctrlKeyMapping;
        this.Submit(new ChangeSet(changeSetEntries));
        _controlKeyMapping = false;
        // Returns the shared list; a later SaveEntities call empties and refills the same object.
        return _keyMappings;
    }
    
    /// <summary>
    /// Lets the base service get a total row count by running Count on the query itself, which for
    /// a context-backed query runs in the database.
    /// </summary>
    protected override int Count<T>(IQueryable<T> query)
    {
        return query.Count<T>();
    }

    /// <summary>
    /// Initialize the domain service
    /// </summary>
    public override void Initialize(System.ServiceModel.DomainServices.Server.DomainServiceContext context)
    {
        // Runs its body once per instance; a later call with a different context does nothing.
        if (!_isInitialized)
        {
            // The base initialization runs first, so the service context is stored before the
            // authorization context is built from it.
            base.Initialize(context);
            this.AuthorizationContext = this.CreateAuthorizationContext();
            ((IObjectContextAdapter)this.DbContext).ObjectContext.ContextOptions.ProxyCreationEnabled = false;
            // Set last, so if any step above throws the flag stays false and the next call retries
            // the whole block.
            this._isInitialized = true;
        }
    }

    /// <summary>
    /// Return the ChangeSet of the last request.
    /// </summary>
    [IgnoreAttribute()]
    public ChangeSet GetChangeSet()
    {
        // Null until Submit has run once; afterwards it holds the set that
        // AdjustHierarchyForSaving returned, even when Submit threw.
        return currentChangeSet;
    }

    /// <summary>
    /// Invoke the SaveChanges method of the ObjectContext.
    /// </summary>
    /// <returns>Save operation status</returns>
    [IgnoreAttribute()]
    protected bool InvokeSaveChanges()
    {
        try
        {
            // Checks the field, not DbContext, so no context is created just to save; with no
            // context nothing is saved and true is still returned.
            if (this._dbContext != null)
                this._dbContext.SaveChanges();
        }
        catch (Exception ex)
        {
            // Rethrows as a DomainException whose message is built by GetCompleteMessage with the
            // "Fail by saving data:" prefix; the original exception is not attached as inner.
            throw new DomainException(ex.GetCompleteMessage("Fail by saving data:"));
        }
        // Failure is reported only by the exception above, so every caller that gets a result gets
        // true.
        return true;
    }

    /// <summary>
    /// Dispose domain service
    /// </summary>
    protected override void Dispose(bool disposing)
    {
        // Only managed disposal releases the context.
        if (disposing)
        {
            // Uses the field so a context is never created only to be disposed.
            if (this._dbContext != null)
            {
                // Disposes the context whether it was created here or passed to a constructor, so
                // a caller-supplied context cannot be used after this service is disposed.
                this._dbContext.Dispose();
            }
        }
        // Base disposal runs after the context has been released.
        base.Dispose(disposing);
    }

    /// <summary>
    /// Retorna o data context do domain service
    /// </summary>
    [IgnoreAttribute()]
    public BeltaroOperacional GetEDM()
    {
        // Goes through DbContext, so calling it creates the context if needed.
        return this.DbContext;
    }

    /// <summary>
    /// Make a custom change (add only) to an edited entity
    /// </summary>
    [IgnoreAttribute()]
    public void AddCustomChanges(Beltaro.Data.Entity changedEntity, Beltaro.Data.Entity originalEntity, System.ServiceModel.DomainServices.Server.ChangeOperation operation)
    {
        // Applies the change to the context through the entity's ApplyChanges but does not save;
        // SaveCustomChanges writes such changes later.
        changedEntity.ApplyChanges(this.DbContext, originalEntity, operation);
    }
    
    #region NativeMethods

    /// <summary>
    /// Lê informações do login mestre (para domain services que lidam com Gpecon).
    /// </summary>
    private int CurrentIdBeltaro(string connection)
    {
        // Returns 0 when the helper could not be resolved.
        if (SecurityHelper.IsNull())
            return 0;
        // A null id from the helper also becomes 0, so callers cannot tell "no helper" from "no
        // id".
        return SecurityHelper.GetCurrentIdBeltaro(connection, Headers) ?? 0;
    }

    /// <summary>
    /// Same rules as CurrentIdBeltaro, but the lookup takes only the headers and no connection
    /// string.
    /// </summary>
    private int CurrentIdGpEcon()
    {
        // Returns 0 when the helper could not be resolved.
        if (SecurityHelper.IsNull())
            return 0;
        // A null id from the helper becomes 0.
        return SecurityHelper.GetCurrentIdGpecon(Headers) ?? 0;
    }
    #endregion NativeMethods
    /// <summary>
    /// Submits data to be saved in the database.
    /// </summary>
    /// <param name="context">Domain Service Context</param>
    /// <param name="changedEntity">Entity to be saved</param>
    /// <param name="originalEntity">Original Entity to be saved</param>
    /// <param name="operation">Opration (ChangeOperation.None | ChangeOperation.Insert | ChangeOperation.Update | ChangeOperation.Delete)</param>
    [IgnoreAttribute()]
    public void SubmitData(System.ServiceModel.DomainServices.Server.DomainServiceContext context, Beltaro.Data.Entity changedEntity, Beltaro.Data.Entity originalEntity, System.ServiceModel.DomainServices.Server.ChangeOperation operation)
    {
        // Wraps the single change as an entry with id 0; the operation is converted to
        // DomainOperation by name, e.g. ChangeOperation.Update becomes "Update" and then
        // DomainOperation.Update, and Enum.Parse throws if a name has no match.
        ChangeSetEntry[] entries = new ChangeSetEntry[]{
            new ChangeSetEntry(0, changedEntity, originalEntity, (DomainOperation)Enum.Parse(typeof(DomainOperation), operation.ToString()))
            {
                // Every entry is marked as having member changes, whatever the original entity
                // holds.
                HasMemberChanges = true
            }};
        // With no context the parameterless Initialize runs; otherwise Initialize(context), which
        // does its work only the first time.
        if (context == null)
            this.Initialize();
        else
            this.Initialize(context);
        // Outside SaveEntities the key-mapping flag is false, so this submit records no mappings.
        Submit(new ChangeSet(entries));
    }

    /// <summary>
    /// Submits data to be saved in the database.
    /// </summary>
    /// <param name="context">Domain Service Context</param>
    /// <param name="entityChanges">List of entity changes</param>
    [IgnoreAttribute()]
    public void SubmitData(System.ServiceModel.DomainServices.Server.DomainServiceContext context, List<EntityChange> entityChanges)
    {
        // An empty list returns at once, without initializing or submitting.
        if (entityChanges.Count == 0)
            return;

        List<ChangeSetEntry> entries = new List<ChangeSetEntry>();
        // Entry ids are list positions: three changes get ids 0, 1 and 2, and each operation is
        // converted by name as in the single-entity overload.
        for (int i = 0; i < entityChanges.Count; i++)
        {
            // Takes the entity, its original copy and its operation from the change at the same
            // position.
            entries.Add(new ChangeSetEntry(i, entityChanges[i].Entity, entityChanges[i].Original, (DomainOperation)Enum.Parse(typeof(DomainOperation), entityChanges[i].Operation.ToString()))
            {
                HasMemberChanges = true
            });
        }
        if (context == null)
            this.Initialize();
        else
            this.Initialize(context);
        // Submitted as one change set, so all entries share the transaction scope that
        // PersistChangeSet opens.
        Submit(new ChangeSet(entries));
    }


    /// <summary>
    /// Salva as alterações feitas nas entidades que possuem modificação customizada.
    /// </summary>
    [IgnoreAttribute()]
    public void SaveCustomChanges()
    {
        // Saves changes applied through AddCustomChanges; it runs outside Submit, so no
        // transaction scope is created for this save.
        InvokeSaveChanges();
    }

    /// <summary>
    /// This method is called before Save.
    /// </summary>
    /// <param name="changeSet">A structure that contains the ChangeOperation, the changed entity, and the original entity.</param>
    /// <returns>Validation status of all changes</returns>
    private bool OnValidatingChanges(ChangeSet changeSet)
    {
        // Returns true unconditionally, so Submit always continues; a false result would make
        // Submit return false before anything is saved.
        return true;
    }
    
    /// <summary>
    /// This method is called before Save.
    /// </summary>
    /// <param name="changeSet">A structure that contains the ChangeOperation, the changed entity, and the original entity.</param>
    private void OnSavingChanges(ChangeSet changeSet)
    {
    }

    /// <summary>
    /// Called last by Submit, after the transaction scope has been disposed and after
    /// OnSavedChanges.
    /// </summary>
    private void SaveMedia(ChangeSet changeSet)
    {
        foreach (ChangeSetEntry item in changeSet.ChangeSetEntries)
        {
        }
    }

    /// <summary>
    /// This method is called after Save.
    /// </summary>
    /// <param name="changeSet">A structure that contains the ChangeOperation, the changed entity, and the original entity.</param>
    private void OnSavedChanges(ChangeSet changeSet)
    {
    }

    /// <summary>
    /// Chamado quando as mudanças estão sendo realizadas
    /// </summary>
    private void OnTransactingChanges(ChangeSet changeSet)
    {
    }

    /// <summary>
    /// Chamado quando as mudanças foram realizadas
    /// </summary>
    private void OnTransactedChanges(ChangeSet changeSet)
    {
    }

    /// <summary>
    /// Written at the start of each Submit and read by GetChangeSet.
    /// </summary>
    private ChangeSet currentChangeSet = null; // last changeset used in SaveChanges
    /// <summary>
    /// Created by PersistChangeSet while base.Submit runs, then completed and disposed by Submit;
    /// null between submits and whenever the provider is SQLite.
    /// </summary>
    private System.Transactions.TransactionScope transactionScope = null;

    /// <summary>
    /// Returns the change set unchanged; Submit stores the result in currentChangeSet and uses it
    /// from then on.
    /// </summary>
    private ChangeSet AdjustHierarchyForSaving(ChangeSet changeSet)
    {
        // The same instance passes through.
        return changeSet;
    }

    /// <summary>
    /// Save changes.
    /// </summary>
    /// <param name="changeSet">Changeset to be saved.</param>
    public override bool Submit(ChangeSet changeSet)
    {
        // Stays false if the validation step stops the submit early.
        bool result = false;
        try
        {
            // track change-set for potential special validation
            currentChangeSet = changeSet = AdjustHierarchyForSaving(changeSet);

            // validate all changes in the change-set
            if (!OnValidatingChanges(changeSet))
                return false;

            // Maps each entity object to its key string as it was before saving; filled only while
            // key mapping is tracked.
            Dictionary<object, object> tempKeys = new Dictionary<object, object>();
            if (_controlKeyMapping)
            {
                // Runs before the base submit, so the keys captured here are the client-side
                // values that inserts will replace.
                foreach (ChangeSetEntry entry in changeSet.ChangeSetEntries)
                {
                    // Names of the key properties of the entity's runtime type.
                    List<string> keyProperties = entry.Entity.GetType().GetKeyProperties();
                    // With no key properties the key falls back to the single property
                    // "EntityUniqueKey".
                    if (keyProperties.Count == 0)
                        keyProperties.Add("EntityUniqueKey");
                    // Values are joined with ":::"; an entity with key values 5 and 7 gives
                    // "5:::7".
                    string key = String.Join(":::", keyProperties.Select(p => entry.Entity.GetPropertyValue(p)));
                    // An empty key leaves the entity out, so it gets no mapping later; the same
                    // entity object in two entries makes Add throw, and the catch below turns that
                    // into a DomainException.
                    if (!key.IsNullOrEmpty())
                        tempKeys.Add(entry.Entity, key);
                }
            }

            // save the changes in the change-set to the database
            OnSavingChanges(changeSet);
            // The base pipeline calls the Insert, Update and Delete methods below for each entry
            // and then PersistChangeSet, which opens the transaction scope and saves.
            result = base.Submit(changeSet);
            // Key refresh, key mappings and committing happen only when no entry reported an
            // error.
            if (!changeSet.HasError)
            {
                // Visits the entries in change-set order, so mappings are added in that order.
                foreach (ChangeSetEntry entry in changeSet.ChangeSetEntries)
                {
                    // Inserted Beltaro.Data.Entity objects run RefreshKeys before their key is
                    // read again below, so the mapping gets whatever key values RefreshKeys sets.
                    if (entry.Entity is Beltaro.Data.Entity && changeSet.GetChangeOperation(entry.Entity) == ChangeOperation.Insert)
                        ((Beltaro.Data.Entity)entry.Entity).RefreshKeys();

                    // Only entities that received a pre-save key get a mapping.
                    if (_controlKeyMapping && tempKeys.ContainsKey(entry.Entity))
                    {
                        // Recomputes the key with the same rule as before the submit, so the
                        // temporary and real strings have the same format.
                        Type type = entry.Entity.GetType();
                        List<string> keyProperties = type.GetKeyProperties();
                        if (keyProperties.Count == 0)
                            keyProperties.Add("EntityUniqueKey");
                        // Same ":::" join over the same key properties as before saving.
                        string key = String.Join(":::", keyProperties.Select(p => entry.Entity.GetPropertyValue(p)));
                        // An empty key after saving means no mapping is added.
                        if (!key.IsNullOrEmpty())
                        {
                            // An insert keyed "0" before saving and "57" after gives TempValue "0"
                            // and RealValue "57"; an update uses the current key for both; a
                            // delete gives RealValue null and TempValue the current key.
                            _keyMappings.Add(new DataKeyMapping()
                            {
                                EntityTypeName = type.FullName,
                                RealValue = changeSet.GetChangeOperation(entry.Entity) == ChangeOperation.Delete ? null : key,
                                TempValue = changeSet.GetChangeOperation(entry.Entity) == ChangeOperation.Insert ? (string)tempKeys[entry.Entity] : key
                            });
                        }
                    }
                }
                // Runs while the transaction scope is still open and before it is completed.
                OnTransactedChanges(changeSet);
                // The scope is null for SQLite or when PersistChangeSet never ran; Complete only
                // marks it for commit, which happens when it is disposed below.
                if (!transactionScope.IsNull())
                    transactionScope.Complete();
            }
        }
        catch (Exception ex)
        {
            // Every failure, including a DomainException from InvokeSaveChanges, is rethrown with
            // the caught exception's message and its inner exception; the caught exception itself
            // is not kept.
            throw new DomainException(ex.Message, ex.InnerException);
        }
        finally
        {
            // Disposing a scope that was never completed, because of errors or an exception, rolls
            // the transaction back.
            if (!transactionScope.IsNull())
            {
                transactionScope.Dispose();
                // Cleared so a later Submit starts without a disposed scope.
                transactionScope = null;
            }
        }
        // Reached only when no exception escaped and validation passed; it also runs when the
        // change set has errors.
        OnSavedChanges(changeSet);
        SaveMedia(changeSet);
        // The base pipeline's result, or false if validation stopped the submit.
        return result;
    }

    /// <summary>
    /// Persists the change-set for the submitted entities to the underlying database.
    /// </summary>
    protected override bool PersistChangeSet()
    {
        // SQLite gets no scope; other providers get a Required scope at ReadCommitted isolation,
        // which joins an ambient transaction if one exists.
        this.transactionScope = this.GetEDM().ProviderName == "SQLite" ? null : new System.Transactions.TransactionScope(System.Transactions.TransactionScopeOption.Required, new System.Transactions.TransactionOptions() { IsolationLevel =  System.Transactions.IsolationLevel.ReadCommitted});
        // Runs inside the new scope with the base ChangeSet property, the set being submitted.
        this.OnTransactingChanges(this.ChangeSet);
        // InvokeSaveChanges either returns true or throws, and its exception travels through
        // base.Submit to Submit's catch block.
        bool success = this.InvokeSaveChanges();
        return success;
    }
    
    /// <summary>
    /// Returns the entity properties to configure meta data tree.
    /// </summary>
    /// <param name="entityName">Type name of the entity</param>
    /// <param name="parentDataPath">Path of the parent data</param>
    [IgnoreAttribute()]
    public List<BmMetaDataProperty> GetBmEntityProperties(string entityName, string parentDataPath)
    {
        // Passes the context to EntityFilterHelper, which builds the property list for the named
        // entity under the given parent path.
        return EntityFilterHelper.GetBmEntityProperties(this.GetEDM(), entityName, parentDataPath);
    }
    
    /// <summary>
    /// Returns the meta data (serialized list of BeltaroEntityReferenceInfo) of the model by entity name ("all" to all model).
    /// </summary>
    /// <param name="entityName">Entity Name(Type Name)</param>
    /// <returns>Meta Data</returns>
    [IgnoreAttribute()]
    public string GetMetaData(string entityName, bool forceAll = false)
    {
        // Serializes the list from GetMetaDataObject, passing forceAll through;
        // removeParentComposition keeps its default of false.
        return SerializationManager<List<BeltaroEntityReferenceInfo>>.ObjectToString(GetMetaDataObject(entityName, forceAll));
    }

    /// <summary>
    /// Returns the meta data object of the model by entity name ("all" to all model).
    /// </summary>
    /// <param name="entityName">Entity Name(Type Name)</param>
    /// <returns>Meta Data</returns>
    [IgnoreAttribute()]
    public List<BeltaroEntityReferenceInfo> GetMetaDataObject(string entityName, bool forceAll = false, bool removeParentComposition = false)
    {
        // Starts empty, and stays empty for any name that is not matched below.
        List<BeltaroEntityReferenceInfo> listResult = new List<BeltaroEntityReferenceInfo>();
        // Only the full type name of StkRomaneioAjuste matches; "all" or any other value returns
        // the empty list.
        if (entityName.InList(new string[] { "Beltaro.Opl.Estoque.Inventario.BV.IndicadoresInventario.StkRomaneioAjuste" }))
        {
            // The method names recorded here point at ClearStkRomaneioAjuste,
            // GetPagedStkRomaneioAjuste and GetStkRomaneioAjusteCounting in this class;
            // EdmEntityName and Properties are read from the type through GetFunctionalPointOfType
            // and GetFunctionalPoints.
            listResult.Add(new BeltaroEntityReferenceInfo
            {
                ClassName = "StkRomaneioAjuste",
                NameSpace = "Beltaro.Opl.Estoque.Inventario.BV.IndicadoresInventario",
                HasQuickSearch = false,
                ParentClassName = null,
                DisplayName = "StkRomaneioAjuste",
                ClearMethodName = "ClearStkRomaneioAjuste",
                QueryMethodName = "GetPagedStkRomaneioAjuste",
                CountingMethodName = "GetStkRomaneioAjusteCounting",
                EdmEntityName = Type.GetType("Beltaro.Opl.Estoque.Inventario.BV.IndicadoresInventario.StkRomaneioAjuste").GetFunctionalPointOfType("EdmEntityName"),
                Properties = Type.GetType("Beltaro.Opl.Estoque.Inventario.BV.IndicadoresInventario.StkRomaneioAjuste").GetFunctionalPoints(false, forceAll)
            });
        }
        // Holds at most one entry.
        return listResult;
    }
    
    /// <summary>
    /// Returns a two-element array: a domain name, then the text of an embedded resource read from
    /// this assembly.
    /// </summary>
    [IgnoreAttribute()]
    public string[] GetClientDomains(bool erp)
    {
        // The ERP branch reads the ERP factory resource; the other branch reads the mobile
        // resource.
        if (erp)
        {
            // ERP pair: domain name and the ClientErpDataDomainsFactory resource content.
            return new string[] 
            {
                "OplEstoqueInventario_ClientErpDataDomainsFactory",
                AssemblyHelper.ReadResourceContent("Beltaro.Opl.Estoque.Inventario.BV.ClientResources.ClientErpDataDomainsFactory.res", System.Reflection.Assembly.GetExecutingAssembly()),
            };
        }
        else
        {
            // Mobile pair: domain name and the MobileDataDomains resource content.
            return new string[] 
            {
                "OplEstoqueInventario_MobileDataDomains",
                AssemblyHelper.ReadResourceContent("Beltaro.Opl.Estoque.Inventario.BV.ClientResources.MobileDataDomains.res", System.Reflection.Assembly.GetExecutingAssembly()),
            };
        }
    }


    /// <summary>
    /// Same shape as GetClientDomains: a service name followed by the embedded resource text for
    /// that client kind.
    /// </summary>
    [IgnoreAttribute()]
    public string[] GetClientService(bool erp)
    {
        // The ERP flag chooses between the two resources.
        if (erp)
        {
            return new string[] 
            {
                "OplEstoqueInventario_IndicadoresInventarioClientErpService",
                AssemblyHelper.ReadResourceContent("Beltaro.Opl.Estoque.Inventario.BV.ClientResources.IndicadoresInventarioClientErpService.res", System.Reflection.Assembly.GetExecutingAssembly()),
            };
        }
        else
        {
            return new string[] 
            {
                "OplEstoqueInventario_indicadoresInventarioService",
                AssemblyHelper.ReadResourceContent("Beltaro.Opl.Estoque.Inventario.BV.ClientResources.indicadoresInventarioService.res", System.Reflection.Assembly.GetExecutingAssembly()),
            };
        }
    }


    /// <summary>
    /// Both branches return an empty array, so callers get no factory entries whatever the name or
    /// flag.
    /// </summary>
    [IgnoreAttribute()]
    public string[] GetClientFactory(string entityName, bool erp)
    {
        if (erp)
        {
            return new string[] 
            {
            };
        }
        else
        {
            return new string[] 
            {
            };
        }
    }

    /// <summary>
    /// Both branches return an empty array, for any entity name.
    /// </summary>
    [IgnoreAttribute()]
    public string[] GetClientFactoryCustomEvents(string entityName, bool erp)
    {
        if (erp)
        {
            return new string[] 
            {
            };
        }
        else
        {
            return new string[] 
            {
            };
        }
    }
    
    #region Métodos Clear e Query via DomainService
    
    /// <summary>
    /// Retorna um item novo para a entidade
    /// </summary>
    [IgnoreAttribute()]
    public IEnumerable<StkRomaneioAjuste> ClearStkRomaneioAjuste()
    {
        // A list holding one new StkRomaneioAjuste with default values, which the metadata names
        // as the clear method.
        List<StkRomaneioAjuste> listResult = new List<StkRomaneioAjuste>();
        listResult.Add(new StkRomaneioAjuste());
        // Always one element.
        return listResult;
    }
    
    /// <summary>
    /// Gets a queryable instance with all the records of the 'StkRomaneioAjuste' Entity.
    /// </summary>
    [QueryAttribute(HasSideEffects = false)]
    public IQueryable<StkRomaneioAjuste> GetStkRomaneioAjuste()
    {
        // Exposed to clients as a query; passing null for the where expression, parameters and
        // search list leaves the unfiltered result to OnSearchingReplacement, and the identity
        // Select keeps it an IQueryable.
        var queryResult = StkRomaneioAjuste.OnSearchingReplacement(this.DbContext, null, null, null).Select(entity0 => entity0);
        return queryResult;
    }

    /// <summary>
    /// Gets a queryable instance with all the records of the 'StkRomaneioAjuste' Entity.
    /// </summary>
    [IgnoreAttribute()]
    public IQueryable<StkRomaneioAjuste> GetStkRomaneioAjusteNoAssociations()
    {
        // Same call as GetStkRomaneioAjuste, but marked ignored, so it is not exposed as a domain
        // operation.
        var queryResult = StkRomaneioAjuste.OnSearchingReplacement(this.DbContext, null, null, null).Select(entity0 => entity0);
       return queryResult;
    }

    /// <summary>
    /// Campos calculados a serem desprezados em filtros de qualquer natureza.
    /// </summary>
    private List<string> GetExcludedFilters()
    {
        // Entries have the form "Entity|Field"; the search pipeline uses them to leave these
        // fields out of translated filters.
        List<string> excludedFilters = new List<string>();
        // Each calculated field is followed by an entry with "0" or "''", so the list holds
        // repeated "StkRomaneioAjuste|0" and "StkRomaneioAjuste|''" entries.
        excludedFilters.Add("StkRomaneioAjuste|QtdeSkusContados");excludedFilters.Add("StkRomaneioAjuste|0"); excludedFilters.Add("StkRomaneioAjuste|QtdeSkusAjustados");excludedFilters.Add("StkRomaneioAjuste|0"); excludedFilters.Add("StkRomaneioAjuste|QtdeContada");excludedFilters.Add("StkRomaneioAjuste|0"); excludedFilters.Add("StkRomaneioAjuste|QtdeAjustada");excludedFilters.Add("StkRomaneioAjuste|0"); excludedFilters.Add("StkRomaneioAjuste|ValorContado");excludedFilters.Add("StkRomaneioAjuste|0"); excludedFilters.Add("StkRomaneioAjuste|ValorAjustado");excludedFilters.Add("StkRomaneioAjuste|0"); excludedFilters.Add("StkRomaneioAjuste|LabelQtdeSkusAjustados");excludedFilters.Add("StkRomaneioAjuste|''"); excludedFilters.Add("StkRomaneioAjuste|LabelQtdeAjustados");excludedFilters.Add("StkRomaneioAjuste|''"); excludedFilters.Add("StkRomaneioAjuste|LabelValorAjustados");excludedFilters.Add("StkRomaneioAjuste|''");
        // Asks the context which columns of the STK_ROMANEIO_AJUSTE table have filtering disabled.
        string[] disabledFields = this.GetEDM().GetFilteringDisabledList("STK_ROMANEIO_AJUSTE");
        if (disabledFields.Length > 0)
        {
            // The key column is excluded under both its property name and its qualified column
            // name, so either spelling in a search is caught.
            if (disabledFields.Contains("STK_ROMANEIO_AJUSTE.ID_STK_ROMANEIO"))
                {excludedFilters.Add("StkRomaneioAjuste|IdStkRomaneio");excludedFilters.Add("StkRomaneioAjuste|STK_ROMANEIO_AJUSTE.ID_STK_ROMANEIO");}
        }
        
        // Built again on every call; nothing is cached.
        return excludedFilters;
    }
    
    /// <summary>
    /// Adiciona um cache na web para a entidade com o ID e a pesquisa informados.
    /// </summary>
    /// <param name="entitySearchId">Id do cache web</param>
    /// <param name="searchDefinition">Definição da pesquisa da entidade</param>
    [IgnoreAttribute()]
    public void AddEntitySearchId(Guid entitySearchId, string searchDefinition)
    {
        // Stores the search definition under the GUID's string form, passing 8 to the helper.
        WebCacheHelper.AddWebCache(entitySearchId.ToString(), searchDefinition, 8);
    }
    /// <summary>
    /// Remove o cache na web da entidade específica com o ID informado.
    /// </summary>
    /// <param name="entitySearchId">Id do cache web</param>
    [IgnoreAttribute()]
    public void RemoveEntitySearchId(Guid entitySearchId)
    {
        // Removes the entry under the same GUID string form used by AddEntitySearchId.
        WebCacheHelper.RemoveWebCache(entitySearchId.ToString());
    }
    /// <summary>
    /// Localiza os registros de determinada entidade de acordo como uma busca guardada em cache de serviço.
    /// </summary>
    /// <param name="entitySearchId">Guid associado à busca a ser localizada.</param>
    [IgnoreAttribute()]
    public IQueryable<StkRomaneioAjuste> GetStkRomaneioAjusteByEntitySearchId(Guid entitySearchId)
    {
        // The "as" cast gives null when the entry is missing or is not a string, and a null search
        // becomes a query with where "true", so every record is returned.
        string serializedEntitySearch = WebCacheHelper.GetWebCache(entitySearchId.ToString()) as string;
        // Takes the path with associations.
        return GetStkRomaneioAjusteByEntitySearch(serializedEntitySearch);
    }
    
    /// <summary>
    /// Localiza os registros de determinada entidade sem chamar métodos de queries adicionais, de acordo como uma busca guardada em cache de serviço.
    /// </summary>
    /// <param name="entitySearchId">Guid associado à busca a ser localizada.</param>
    [IgnoreAttribute()]
    public IQueryable<StkRomaneioAjuste> GetStkRomaneioAjusteByEntitySearchIdNoAssociations(Guid entitySearchId)
    {
        // Same cache lookup, then the NoAssociations path.
        string serializedEntitySearch = WebCacheHelper.GetWebCache(entitySearchId.ToString()) as string;
        return GetStkRomaneioAjusteByEntitySearchNoAssociations(serializedEntitySearch);
    }
    
    /// <summary>
    /// Localiza os registros de determinada entidade pelos valores passados como filtro na entidade fornecida.
    /// </summary>
    /// <param name="entity">Entidade que possui os valores a serem filtrados.</param>
    [IgnoreAttribute()]
    public IQueryable<StkRomaneioAjuste> GetStkRomaneioAjusteByExample(StkRomaneioAjuste entity)
    {
        // Builds search expressions from the values set on the example entity.
        List<EntitySearch> entitySearchList = EntitySearch.ReadQueryFromEntityObject(entity);
        // Serialized and passed through the string path, so example searches get the same
        // exclusion and translation as client searches.
        string serializedEntitySearch = SerializationManager<List<EntitySearch>>.ObjectToString(entitySearchList);
        return GetStkRomaneioAjusteByEntitySearch(serializedEntitySearch);
    }
    
    /// <summary>
    /// Localiza os registros de determinada entidade pelos valores passados como filtro na entidade fornecida, sem chamar métodos de queries adicionais.
    /// </summary>
    /// <param name="entity">Entidade que possui os valores a serem filtrados.</param>
    [IgnoreAttribute()]
    public IQueryable<StkRomaneioAjuste> GetStkRomaneioAjusteByExampleNoAssociations(StkRomaneioAjuste entity)
    {
        // Same build as GetStkRomaneioAjusteByExample.
        List<EntitySearch> entitySearchList = EntitySearch.ReadQueryFromEntityObject(entity);
        string serializedEntitySearch = SerializationManager<List<EntitySearch>>.ObjectToString(entitySearchList);
        // Takes the NoAssociations path.
        return GetStkRomaneioAjusteByEntitySearchNoAssociations(serializedEntitySearch);
    }

    /// <summary>
    /// Localiza o primeiro registro pela propriedade chave fornecida.
    /// </summary>
    /// <param name="idStkRomaneio">valor obtido a partir da propriedade 'IdStkRomaneio' para a Entidade 'StkRomaneioAjuste'.</param>
    [IgnoreAttribute()]
    public StkRomaneioAjuste GetStkRomaneioAjusteByKey(long idStkRomaneio)
    {
        // Builds a single-entity search by hand instead of querying the context directly.
        List<EntitySearch> entitySearchList = new List<EntitySearch>();
        var entitySearch1 = new EntitySearch("StkRomaneioAjuste");
        // Field, Operator, Value in that order, the triple shape the search helpers and
        // SetStkRomaneioAjusteBusinessFilter read.
        entitySearch1.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Field, "IdStkRomaneio"));
        entitySearch1.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Operator, "=="));
        // The long id is boxed as the value.
        entitySearch1.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Value, idStkRomaneio));
        entitySearchList.Add(entitySearch1);
        // Serialized so the lookup runs through the same pipeline as other searches.
        string serializedEntitySearch = SerializationManager<List<EntitySearch>>.ObjectToString(entitySearchList);
        // For id 42 the search is IdStkRomaneio == 42; FirstOrDefault returns the first match, or
        // null when none exists.
        return this.GetStkRomaneioAjusteByEntitySearchNoAssociations(serializedEntitySearch).Select(r => r).FirstOrDefault();
    }

    /// <summary>
    /// Localiza os registros de determinada entidade de acordo com as expressões de filtro passadas.
    /// </summary>
    /// <param name="serializedEntitySearch">definição a ser aplicada no filtro no formato json serializado.</param>
    [IgnoreAttribute()]
    public IQueryable<StkRomaneioAjuste> GetStkRomaneioAjusteByEntitySearch(string serializedEntitySearch, string jEntitySearch = "")
    {
        // A null or empty definition gives an empty search list, which ends in the where
        // expression "true".
        List<EntitySearch> entitySearchList = serializedEntitySearch.IsNullOrEmpty() ? new List<EntitySearch>() : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch); string whereExpression = string.Empty;
        // One parameter list is shared by the translated search and the optional jEntitySearch
        // filter, so both sets of parameters reach the query together.
        List<ObjectParameter> parameters = new List<ObjectParameter>();
        // Applies the excluded calculated fields to the search list before it is translated.
        EntitySearch.AdjustExcludedFilters(entitySearchList, GetExcludedFilters());
        // Translates field references for the StkRomaneioAjuste type before the expression is
        // built.
        var entitySearchResult = EntitySearch.ReplaceFieldToFilterDataKey(entitySearchList, typeof(StkRomaneioAjuste), true);
        // Fills the where expression and adds its parameters to the shared list.
        entitySearchResult.GetEntityQueryExpression(ref whereExpression, parameters);
        // The optional second filter is converted against the context and joined with " And ", so
        // where "A" and filter "B" become "A And B"; with no where it is just "B".
        if (!jEntitySearch.IsNullOrEmpty())
        {
            string jExpressionFilter = EntityFilterHelper.JExpressionToEntitySql(this.GetEDM(), jEntitySearch, parameters);
            if (!jExpressionFilter.IsNullOrEmpty())
                whereExpression = whereExpression + (whereExpression.IsNullOrEmpty() ? "" : " And ") + jExpressionFilter;
        }
        // An empty expression becomes "true"; the search list is passed along with the expression
        // and parameters.
        if (whereExpression.IsNullOrEmpty()) whereExpression = "true"; var result = StkRomaneioAjuste.OnSearchingReplacement(this.DbContext, whereExpression, parameters, entitySearchList).Select(entity0 => entity0);
        // The query is returned unexecuted; it runs when the caller enumerates it.
        return result;
    }
    
    /// <summary>
    /// Localiza os registros de determinada entidade de acordo com as expressões de filtro passadas.
    /// </summary>
    /// <param name="serializedEntitySearch">definição a ser aplicada no filtro no formato json serializado.</param>
    [IgnoreAttribute()]
    public IQueryable<StkRomaneioAjuste> GetStkRomaneioAjusteByEntitySearchNoAssociations(string serializedEntitySearch, string jEntitySearch = "")
    {
        // Runs the same steps as GetStkRomaneioAjusteByEntitySearch: deserialize, apply
        // exclusions, translate, optionally join the second filter, default to "true".
        List<EntitySearch> entitySearchList = serializedEntitySearch.IsNullOrEmpty() ? new List<EntitySearch>() : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch); string whereExpression = string.Empty;
        List<ObjectParameter> parameters = new List<ObjectParameter>();
        // Uses the same exclusion list as the other search paths.
        EntitySearch.AdjustExcludedFilters(entitySearchList, GetExcludedFilters());
        var entitySearchResult = EntitySearch.ReplaceFieldToFilterDataKey(entitySearchList, typeof(StkRomaneioAjuste), true);
        // Fills the where expression and the shared parameter list.
        entitySearchResult.GetEntityQueryExpression(ref whereExpression, parameters);
        // Optional second filter joined with " And ", as in the path with associations.
        if (!jEntitySearch.IsNullOrEmpty())
        {
            string jExpressionFilter = EntityFilterHelper.JExpressionToEntitySql(this.GetEDM(), jEntitySearch, parameters);
            if (!jExpressionFilter.IsNullOrEmpty())
                whereExpression = whereExpression + (whereExpression.IsNullOrEmpty() ? "" : " And ") + jExpressionFilter;
        }
        // Hands the expression, parameters and search list to OnSearchingReplacement.
        if (whereExpression.IsNullOrEmpty()) whereExpression = "true"; var result = StkRomaneioAjuste.OnSearchingReplacement(this.DbContext, whereExpression, parameters, entitySearchList).Select(entity0 => entity0);
        return result;
    }
    
    /// <summary>
    /// Filtra a consulta de 'StkRomaneioAjuste' com base nos valores das Business Query Keys passados na entidade de EntitySearch.
    /// </summary>
    /// <param name="query">Consulta a ser filtrada.</param>
    /// <param name="entitySearchList">Lista de quais chaves estão sendo filtradas.</param>
    [IgnoreAttribute()]
    private void SetStkRomaneioAjusteBusinessFilter(ref IQueryable<StkRomaneioAjuste> query, List<EntitySearch> entitySearchList)
    {
        // An empty search list leaves the query unchanged.
        if (entitySearchList.Count > 0)
        {
            // Scratch locals shared by all the field loops below.
            int position;
            string operator1;
            object value;
            // Only searches for "StkRomaneioAjuste" are applied; each matching Where narrows the
            // query passed by ref, so all conditions combine as AND.
            foreach (EntitySearch entitySearch in entitySearchList.Where(e => e.EntityName == "StkRomaneioAjuste"))
            {
                // Matches Field expressions whose value is "QtdeSkusContados" or the literal "0".
                foreach (EntitySearchExpression field in entitySearch.Expressions.Where(e => e.Name == EntitySearchExpressionName.Field && (e.Value.ToString() == "QtdeSkusContados" || e.Value.ToString() == "0")))
                {
                    // IndexOf finds the first position of this expression object in the list.
                    position = entitySearch.Expressions.IndexOf(field);
                    // A Field needs two expressions after it, so one at the end of the list is
                    // skipped.
                    if (position + 2 < entitySearch.Expressions.Count)
                    {
                        // Applied only when the next two expressions are an Operator and then a
                        // Value.
                        if (entitySearch.Expressions[position + 1].Name == EntitySearchExpressionName.Operator && entitySearch.Expressions[position + 2].Name == EntitySearchExpressionName.Value)
                        {
                            operator1 = entitySearch.Expressions[position + 1].Value.ToString();
                            value = entitySearch.Expressions[position + 2].Value;
                            // A null or empty value skips this field and moves on to the next
                            // match.
                            if (value.IsNullOrEmpty())
                            {
                                continue;
                            }
                            #pragma warning disable
                            // The value is unboxed to decimal, so a value boxed as any other type
                            // throws InvalidCastException; any operator not listed leaves the
                            // query unchanged.
                            switch(operator1)
                            {
                                // The value is copied into a case-local variable so each lambda
                                // captures its own value.
                                case "==": decimal tmpQtdeSkusContados1 = (decimal)value; query = query.Where(r => r.QtdeSkusContados == tmpQtdeSkusContados1); break;
                                case "!=": decimal tmpQtdeSkusContados2 = (decimal)value; query = query.Where(r => r.QtdeSkusContados != tmpQtdeSkusContados2); break;
                                case "<": decimal tmpQtdeSkusContados3 = (decimal)value; query = query.Where(r => r.QtdeSkusContados < tmpQtdeSkusContados3); break;
                                case "<=": decimal tmpQtdeSkusContados4 = (decimal)value; query = query.Where(r => r.QtdeSkusContados <= tmpQtdeSkusContados4); break;
                                case ">": decimal tmpQtdeSkusContados5 = (decimal)value; query = query.Where(r => r.QtdeSkusContados > tmpQtdeSkusContados5); break;
                                case ">=": decimal tmpQtdeSkusContados6 = (decimal)value; query = query.Where(r => r.QtdeSkusContados >= tmpQtdeSkusContados6); break;
                            }
                            #pragma warning restore
                        }
                    }
                }
                // Same Field, Operator, Value handling and decimal comparisons as above, applied
                // to QtdeSkusAjustados.
                foreach (EntitySearchExpression field in entitySearch.Expressions.Where(e => e.Name == EntitySearchExpressionName.Field && (e.Value.ToString() == "QtdeSkusAjustados" || e.Value.ToString() == "0")))
                {
                    position = entitySearch.Expressions.IndexOf(field);
                    if (position + 2 < entitySearch.Expressions.Count)
                    {
                        if (entitySearch.Expressions[position + 1].Name == EntitySearchExpressionName.Operator && entitySearch.Expressions[position + 2].Name == EntitySearchExpressionName.Value)
                        {
                            operator1 = entitySearch.Expressions[position + 1].Value.ToString();
                            value = entitySearch.Expressions[position + 2].Value;
                            if (value.IsNullOrEmpty())
                            {
                                continue;
                            }
                            #pragma warning disable
                            switch(operator1)
                            {
                                case "==": decimal tmpQtdeSkusAjustados1 = (decimal)value; query = query.Where(r => r.QtdeSkusAjustados == tmpQtdeSkusAjustados1); break;
                                case "!=": decimal tmpQtdeSkusAjustados2 = (decimal)value; query = query.Where(r => r.QtdeSkusAjustados != tmpQtdeSkusAjustados2); break;
                                case "<": decimal tmpQtdeSkusAjustados3 = (decimal)value; query = query.Where(r => r.QtdeSkusAjustados < tmpQtdeSkusAjustados3); break;
                                case "<=": decimal tmpQtdeSkusAjustados4 = (decimal)value; query = query.Where(r => r.QtdeSkusAjustados <= tmpQtdeSkusAjustados4); break;
                                case ">": decimal tmpQtdeSkusAjustados5 = (decimal)value; query = query.Where(r => r.QtdeSkusAjustados > tmpQtdeSkusAjustados5); break;
                                case ">=": decimal tmpQtdeSkusAjustados6 = (decimal)value; query = query.Where(r => r.QtdeSkusAjustados >= tmpQtdeSkusAjustados6); break;
                            }
                            #pragma warning restore
                        }
                    }
                }
                // Same handling, applied to QtdeContada.
                foreach (EntitySearchExpression field in entitySearch.Expressions.Where(e => e.Name == EntitySearchExpressionName.Field && (e.Value.ToString() == "QtdeContada" || e.Value.ToString() == "0")))
                {
                    position = entitySearch.Expressions.IndexOf(field);
                    if (position + 2 < entitySearch.Expressions.Count)
                    {
                        if (entitySearch.Expressions[position + 1].Name == EntitySearchExpressionName.Operator && entitySearch.Expressions[position + 2].Name == EntitySearchExpressionName.Value)
                        {
                            operator1 = entitySearch.Expressions[position + 1].Value.ToString();
                            value = entitySearch.Expressions[position + 2].Value;
                            if (value.IsNullOrEmpty())
                            {
                                continue;
                            }
                            #pragma warning disable
                            switch(operator1)
                            {
                                case "==": decimal tmpQtdeContada1 = (decimal)value; query = query.Where(r => r.QtdeContada == tmpQtdeContada1); break;
                                case "!=": decimal tmpQtdeContada2 = (decimal)value; query = query.Where(r => r.QtdeContada != tmpQtdeContada2); break;
                                case "<": decimal tmpQtdeContada3 = (decimal)value; query = query.Where(r => r.QtdeContada < tmpQtdeContada3); break;
                                case "<=": decimal tmpQtdeContada4 = (decimal)value; query = query.Where(r => r.QtdeContada <= tmpQtdeContada4); break;
                                case ">": decimal tmpQtdeContada5 = (decimal)value; query = query.Where(r => r.QtdeContada > tmpQtdeContada5); break;
                                case ">=": decimal tmpQtdeContada6 = (decimal)value; query = query.Where(r => r.QtdeContada >= tmpQtdeContada6); break;
                            }
                            #pragma warning restore
                        }
                    }
                }
                // Same handling, applied to QtdeAjustada.
                foreach (EntitySearchExpression field in entitySearch.Expressions.Where(e => e.Name == EntitySearchExpressionName.Field && (e.Value.ToString() == "QtdeAjustada" || e.Value.ToString() == "0")))
                {
                    position = entitySearch.Expressions.IndexOf(field);
                    if (position + 2 < entitySearch.Expressions.Count)
                    {
                        if (entitySearch.Expressions[position + 1].Name == EntitySearchExpressionName.Operator && entitySearch.Expressions[position + 2].Name == EntitySearchExpressionName.Value)
                        {
                            operator1 = entitySearch.Expressions[position + 1].Value.ToString();
                            value = entitySearch.Expressions[position + 2].Value;
                            if (value.IsNullOrEmpty())
                            {
                                continue;
                            }
                            #pragma warning disable
                            switch(operator1)
                            {
                                case "==": decimal tmpQtdeAjustada1 = (decimal)value; query = query.Where(r => r.QtdeAjustada == tmpQtdeAjustada1); break;
                                case "!=": decimal tmpQtdeAjustada2 = (decimal)value; query = query.Where(r => r.QtdeAjustada != tmpQtdeAjustada2); break;
                                case "<": decimal tmpQtdeAjustada3 = (decimal)value; query = query.Where(r => r.QtdeAjustada < tmpQtdeAjustada3); break;
                                case "<=": decimal tmpQtdeAjustada4 = (decimal)value; query = query.Where(r => r.QtdeAjustada <= tmpQtdeAjustada4); break;
                                case ">": decimal tmpQtdeAjustada5 = (decimal)value; query = query.Where(r => r.QtdeAjustada > tmpQtdeAjustada5); break;
                                case ">=": decimal tmpQtdeAjustada6 = (decimal)value; query = query.Where(r => r.QtdeAjustada >= tmpQtdeAjustada6); break;
                            }
                            #pragma warning restore
                        }
                    }
                }
                // Same handling, applied to ValorContado.
                foreach (EntitySearchExpression field in entitySearch.Expressions.Where(e => e.Name == EntitySearchExpressionName.Field && (e.Value.ToString() == "ValorContado" || e.Value.ToString() == "0")))
                {
                    position = entitySearch.Expressions.IndexOf(field);
                    if (position + 2 < entitySearch.Expressions.Count)
                    {
                        if (entitySearch.Expressions[position + 1].Name == EntitySearchExpressionName.Operator && entitySearch.Expressions[position + 2].Name == EntitySearchExpressionName.Value)
                        {
                            operator1 = entitySearch.Expressions[position + 1].Value.ToString();
                            value = entitySearch.Expressions[position + 2].Value;
                            if (value.IsNullOrEmpty())
                            {
                                continue;
                            }
                            #pragma warning disable
                            switch(operator1)
                            {
                                case "==": decimal tmpValorContado1 = (decimal)value; query = query.Where(r => r.ValorContado == tmpValorContado1); break;
                                case "!=": decimal tmpValorContado2 = (decimal)value; query = query.Where(r => r.ValorContado != tmpValorContado2); break;
                                case "<": decimal tmpValorContado3 = (decimal)value; query = query.Where(r => r.ValorContado < tmpValorContado3); break;
                                case "<=": decimal tmpValorContado4 = (decimal)value; query = query.Where(r => r.ValorContado <= tmpValorContado4); break;
                                case ">": decimal tmpValorContado5 = (decimal)value; query = query.Where(r => r.ValorContado > tmpValorContado5); break;
                                case ">=": decimal tmpValorContado6 = (decimal)value; query = query.Where(r => r.ValorContado >= tmpValorContado6); break;
                            }
                            #pragma warning restore
                        }
                    }
                }
                // Same handling, applied to ValorAjustado.
                foreach (EntitySearchExpression field in entitySearch.Expressions.Where(e => e.Name == EntitySearchExpressionName.Field && (e.Value.ToString() == "ValorAjustado" || e.Value.ToString() == "0")))
                {
                    position = entitySearch.Expressions.IndexOf(field);
                    if (position + 2 < entitySearch.Expressions.Count)
                    {
                        if (entitySearch.Expressions[position + 1].Name == EntitySearchExpressionName.Operator && entitySearch.Expressions[position + 2].Name == EntitySearchExpressionName.Value)
                        {
                            operator1 = entitySearch.Expressions[position + 1].Value.ToString();
                            value = entitySearch.Expressions[position + 2].Value;
                            if (value.IsNullOrEmpty())
                            {
                                continue;
                            }
                            #pragma warning disable
                            switch(operator1)
                            {
                                case "==": decimal tmpValorAjustado1 = (decimal)value; query = query.Where(r => r.ValorAjustado == tmpValorAjustado1); break;
                                case "!=": decimal tmpValorAjustado2 = (decimal)value; query = query.Where(r => r.ValorAjustado != tmpValorAjustado2); break;
                                case "<": decimal tmpValorAjustado3 = (decimal)value; query = query.Where(r => r.ValorAjustado < tmpValorAjustado3); break;
                                case "<=": decimal tmpValorAjustado4 = (decimal)value; query = query.Where(r => r.ValorAjustado <= tmpValorAjustado4); break;
                                case ">": decimal tmpValorAjustado5 = (decimal)value; query = query.Where(r => r.ValorAjustado > tmpValorAjustado5); break;
                                case ">=": decimal tmpValorAjustado6 = (decimal)value; query = query.Where(r => r.ValorAjustado >= tmpValorAjustado6); break;
                            }
                            #pragma warning restore
                        }
                    }
                }
                // String field: matches "LabelQtdeSkusAjustados" or the literal "''", and also
                // accepts Like.
                foreach (EntitySearchExpression field in entitySearch.Expressions.Where(e => e.Name == EntitySearchExpressionName.Field && (e.Value.ToString() == "LabelQtdeSkusAjustados" || e.Value.ToString() == "''")))
                {
                    // First position of this expression object, as in the numeric loops.
                    position = entitySearch.Expressions.IndexOf(field);
                    if (position + 2 < entitySearch.Expressions.Count)
                    {
                        if (entitySearch.Expressions[position + 1].Name == EntitySearchExpressionName.Operator && entitySearch.Expressions[position + 2].Name == EntitySearchExpressionName.Value)
                        {
                            operator1 = entitySearch.Expressions[position + 1].Value.ToString();
                            value = entitySearch.Expressions[position + 2].Value;
                            // A null or empty value skips the field.
                            if (value.IsNullOrEmpty())
                            {
                                continue;
                            }
                            // Like is turned into a string method according to where the % signs
                            // are.
                            if (operator1 == "Like")
                            {
	                            string value2 = value.ToString();
	                            // "%abc%" becomes Contains "abc"; a single "%" also lands here and
	                            // becomes Contains "".
	                            if (value2.Right(1) == "%" && value2.Left(1) == "%")
	                            {
	                                // Replace removes every %, inner ones included, so "%a%b%"
	                                // becomes Contains "ab".
	                                value2 = value2.Replace("%", "");
	                                operator1 = "Contains";
	                            }
	                            else if (value2.Left(1) == "%")
	                            {
	                                value2 = value2.Replace("%", "");
	                                // "%abc" becomes EndsWith "abc".
	                                operator1 = "EndsWith";
	                            }
	                            else 
	                            {
	                                value2 = value2.Replace("%", "");
	                                // Anything else, such as "abc%" or "abc" with no %, becomes
	                                // StartsWith with all % removed.
	                                operator1 = "StartsWith";
	                            }
	                            // The stripped string replaces the value before the switch.
	                            value = value2;
                            }
                            #pragma warning disable
                            // Only equality and the three string methods apply; an ordering
                            // operator such as "<" leaves the query unchanged.
                            switch(operator1)
                            {
                                case "==": string tmpLabelQtdeSkusAjustados1 = (string)value; query = query.Where(r => r.LabelQtdeSkusAjustados == tmpLabelQtdeSkusAjustados1); break;
                                case "!=": string tmpLabelQtdeSkusAjustados2 = (string)value; query = query.Where(r => r.LabelQtdeSkusAjustados != tmpLabelQtdeSkusAjustados2); break;
                                case "Contains": string tmpLabelQtdeSkusAjustados7 = (string)value; query = query.Where(r => r.LabelQtdeSkusAjustados.Contains(tmpLabelQtdeSkusAjustados7)); break;
                                case "StartsWith": string tmpLabelQtdeSkusAjustados8 = (string)value; query = query.Where(r => r.LabelQtdeSkusAjustados.StartsWith(tmpLabelQtdeSkusAjustados8)); break;
                                case "EndsWith": string tmpLabelQtdeSkusAjustados9 = (string)value; query = query.Where(r => r.LabelQtdeSkusAjustados.EndsWith(tmpLabelQtdeSkusAjustados9)); break;
                            }
                            #pragma warning restore
                        }
                    }
                }
                // Same string handling, including the Like conversion, applied to
                // LabelQtdeAjustados.
                foreach (EntitySearchExpression field in entitySearch.Expressions.Where(e => e.Name == EntitySearchExpressionName.Field && (e.Value.ToString() == "LabelQtdeAjustados" || e.Value.ToString() == "''")))
                {
                    position = entitySearch.Expressions.IndexOf(field);
                    if (position + 2 < entitySearch.Expressions.Count)
                    {
                        if (entitySearch.Expressions[position + 1].Name == EntitySearchExpressionName.Operator && entitySearch.Expressions[position + 2].Name == EntitySearchExpressionName.Value)
                        {
                            operator1 = entitySearch.Expressions[position + 1].Value.ToString();
                            value = entitySearch.Expressions[position + 2].Value;
                            if (value.IsNullOrEmpty())
                            {
                                continue;
                            }
                            // Like becomes Contains, EndsWith or StartsWith by the position of %,
                            // with every % removed.
                            if (operator1 == "Like")
                            {
	                            string value2 = value.ToString();
	                            if (value2.Right(1) == "%" && value2.Left(1) == "%")
	                            {
	                                value2 = value2.Replace("%", "");
	                                operator1 = "Contains";
	                            }
	                            else if (value2.Left(1) == "%")
	                            {
	                                value2 = value2.Replace("%", "");
	                                operator1 = "EndsWith";
	                            }
	                            else 
	                            {
	                                value2 = value2.Replace("%", "");
	                                operator1 = "StartsWith";
	                            }
	                            value = value2;
                            }
                            #pragma warning disable
                            // Equality and the three string methods only.
                            switch(operator1)
                            {
                                case "==": string tmpLabelQtdeAjustados1 = (string)value; query = query.Where(r => r.LabelQtdeAjustados == tmpLabelQtdeAjustados1); break;
                                case "!=": string tmpLabelQtdeAjustados2 = (string)value; query = query.Where(r => r.LabelQtdeAjustados != tmpLabelQtdeAjustados2); break;
                                case "Contains": string tmpLabelQtdeAjustados7 = (string)value; query = query.Where(r => r.LabelQtdeAjustados.Contains(tmpLabelQtdeAjustados7)); break;
                                case "StartsWith": string tmpLabelQtdeAjustados8 = (string)value; query = query.Where(r => r.LabelQtdeAjustados.StartsWith(tmpLabelQtdeAjustados8)); break;
                                case "EndsWith": string tmpLabelQtdeAjustados9 = (string)value; query = query.Where(r => r.LabelQtdeAjustados.EndsWith(tmpLabelQtdeAjustados9)); break;
                            }
                            #pragma warning restore
                        }
                    }
                }
                // Same string handling, applied to LabelValorAjustados.
                foreach (EntitySearchExpression field in entitySearch.Expressions.Where(e => e.Name == EntitySearchExpressionName.Field && (e.Value.ToString() == "LabelValorAjustados" || e.Value.ToString() == "''")))
                {
                    position = entitySearch.Expressions.IndexOf(field);
                    if (position + 2 < entitySearch.Expressions.Count)
                    {
                        if (entitySearch.Expressions[position + 1].Name == EntitySearchExpressionName.Operator && entitySearch.Expressions[position + 2].Name == EntitySearchExpressionName.Value)
                        {
                            operator1 = entitySearch.Expressions[position + 1].Value.ToString();
                            value = entitySearch.Expressions[position + 2].Value;
                            if (value.IsNullOrEmpty())
                            {
                                continue;
                            }
                            // Same Like conversion as for the other label fields.
                            if (operator1 == "Like")
                            {
	                            string value2 = value.ToString();
	                            if (value2.Right(1) == "%" && value2.Left(1) == "%")
	                            {
	                                value2 = value2.Replace("%", "");
	                                operator1 = "Contains";
	                            }
	                            else if (value2.Left(1) == "%")
	                            {
	                                value2 = value2.Replace("%", "");
	                                operator1 = "EndsWith";
	                            }
	                            else 
	                            {
	                                value2 = value2.Replace("%", "");
	                                operator1 = "StartsWith";
	                            }
	                            value = value2;
                            }
                            #pragma warning disable
                            // Equality and the three string methods only.
                            switch(operator1)
                            {
                                case "==": string tmpLabelValorAjustados1 = (string)value; query = query.Where(r => r.LabelValorAjustados == tmpLabelValorAjustados1); break;
                                case "!=": string tmpLabelValorAjustados2 = (string)value; query = query.Where(r => r.LabelValorAjustados != tmpLabelValorAjustados2); break;
                                case "Contains": string tmpLabelValorAjustados7 = (string)value; query = query.Where(r => r.LabelValorAjustados.Contains(tmpLabelValorAjustados7)); break;
                                case "StartsWith": string tmpLabelValorAjustados8 = (string)value; query = query.Where(r => r.LabelValorAjustados.StartsWith(tmpLabelValorAjustados8)); break;
                                case "EndsWith": string tmpLabelValorAjustados9 = (string)value; query = query.Where(r => r.LabelValorAjustados.EndsWith(tmpLabelValorAjustados9)); break;
                            }
                            #pragma warning restore
                        }
                    }
                }
            }
        }
    }
    
    /// <summary>
    /// Localiza os registros de determinada entidade de acordo com as expressões de filtro passadas.
    /// </summary>
    /// <param name="serializedEntitySearch">definição a ser aplicada no filtro no formato json serializado.</param>
    [IgnoreAttribute()]
    public IQueryable<StkRomaneioAjuste> GetPagedStkRomaneioAjuste(string serializedEntitySearch, int skip, int take, string jEntitySearch = "")
    {
        // Same search steps as GetStkRomaneioAjusteByEntitySearch, followed by paging; the
        // metadata names this as the query method.
        List<EntitySearch> entitySearchList = serializedEntitySearch.IsNullOrEmpty() ? new List<EntitySearch>() : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch); string whereExpression = string.Empty;
        List<ObjectParameter> parameters = new List<ObjectParameter>();
        // Same exclusion list as the other search paths.
        EntitySearch.AdjustExcludedFilters(entitySearchList, GetExcludedFilters());
        var entitySearchResult = EntitySearch.ReplaceFieldToFilterDataKey(entitySearchList, typeof(StkRomaneioAjuste), true);
        // Fills the where expression and the shared parameters.
        entitySearchResult.GetEntityQueryExpression(ref whereExpression, parameters);
        // Optional second filter joined with " And ".
        if (!jEntitySearch.IsNullOrEmpty())
        {
            string jExpressionFilter = EntityFilterHelper.JExpressionToEntitySql(this.GetEDM(), jEntitySearch, parameters);
            if (!jExpressionFilter.IsNullOrEmpty())
                whereExpression = whereExpression + (whereExpression.IsNullOrEmpty() ? "" : " And ") + jExpressionFilter;
        }
        // With skip 20 and take 10 the result is rows 21 to 30 of the filtered set in key order.
        if (whereExpression.IsNullOrEmpty()) whereExpression = "true"; var result = StkRomaneioAjuste.OnSearchingReplacement(this.DbContext, whereExpression, parameters, entitySearchList).Select(entity0 => entity0);
        // Paging needs a stable order, so the rows are ordered by the key before skip and take.
        return result.OrderBy(entity0 => entity0.IdStkRomaneio).Skip(skip).Take(take);
    }
    
    /// <summary>
    /// Retorna a quantidade de registros localizados na pesquisa para a entidade 'StkRomaneioAjuste'.
    /// </summary>
    /// <param name="serializedEntitySearch">definição a ser aplicada no filtro no formato json serializado.</param>
    [IgnoreAttribute()]
    public int GetStkRomaneioAjusteCounting(string serializedEntitySearch)
    {
        // Parses and translates the search like the query methods; the metadata names this as the
        // counting method.
        List<EntitySearch> entitySearchList = serializedEntitySearch.IsNullOrEmpty() ? new List<EntitySearch>() : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch); string whereExpression = string.Empty;
        List<ObjectParameter> parameters = new List<ObjectParameter>();
        // Same exclusions, so excluded fields are left out of the count filter as well.
        EntitySearch.AdjustExcludedFilters(entitySearchList, GetExcludedFilters());
        var entitySearchResult = EntitySearch.ReplaceFieldToFilterDataKey(entitySearchList, typeof(StkRomaneioAjuste), true);
        // Fills the where expression and parameters used by the count.
        entitySearchResult.GetEntityQueryExpression(ref whereExpression, parameters);
        // An empty expression counts every row.
        if (whereExpression.IsNullOrEmpty()) whereExpression = "true";
        // Counts directly on the STK_ROMANEIO_AJUSTE set with the Entity SQL where and its
        // parameters, not through OnSearchingReplacement, and takes no second filter; projecting
        // to 1 keeps the query to a count.
        return this.DbContext.STK_ROMANEIO_AJUSTE.Where(whereExpression, parameters.ToArray()).Select(entity => 1).Count();
    }
    
    #endregion Métodos Clear e Query via DomainService
    
    #region Métodos Update Insert Delete via DomainService
        /// <summary>
        /// Método responsável por efetuar a alteração na entidade explicitamente 
        /// através de uma chamada Update.
        /// </summary>
        /// <param name="entity">Entidade a ser atualizada.</param>
        [UpdateAttribute()]
        public void UpdateStkRomaneioAjuste(StkRomaneioAjuste entity)
        {
            // Invoked by the base submit pipeline for update entries; it applies the change with
            // no original entity, and the save happens later in PersistChangeSet.
            entity.ApplyChanges(this.DbContext, null, System.ServiceModel.DomainServices.Server.ChangeOperation.Update);
        }

        /// <summary>
        /// Método responsável por efetuar a inserção na entidade explicitamente 
        /// através de uma chamada Insert.
        /// </summary>
        /// <param name="entity">Entidade a ser inserida.</param>
        [InsertAttribute()]
        public void InsertStkRomaneioAjuste(StkRomaneioAjuste entity)
        {
            // Invoked for insert entries; Submit refreshes the keys of inserted entities after a
            // submit without errors.
            entity.ApplyChanges(this.DbContext, null, System.ServiceModel.DomainServices.Server.ChangeOperation.Insert);
        }

        /// <summary>
        /// Método responsável por efetuar a exclusão na entidade explicitamente 
        /// através de uma chamada Delete.
        /// </summary>
        /// <param name="entity">Entidade a ser apagada.</param>
        [DeleteAttribute()]
        public void DeleteStkRomaneioAjuste(StkRomaneioAjuste entity)
        {
            // Invoked for delete entries; when keys are tracked the resulting mapping has a null
            // RealValue.
            entity.ApplyChanges(this.DbContext, null, System.ServiceModel.DomainServices.Server.ChangeOperation.Delete);
        }
    #endregion Métodos Update Insert Delete via DomainService
    
}
#pragma warning restore
}
