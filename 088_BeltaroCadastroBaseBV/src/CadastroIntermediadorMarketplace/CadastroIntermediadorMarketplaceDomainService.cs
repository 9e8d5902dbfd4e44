/*
 * Serves records of TbcIntermediadorTransacao and their child TbcIntermediadorTransacaoFilial rows
 * over an Entity Framework context, along with lookups of TBC_FILIAL, TBC_GRUPO_ECONOMICO and
 * LJV_LOJA rows. Reads turn a serialized EntitySearch list, plus an optional J-expression, into an
 * Entity SQL filter string with parameters, run it against an entity set, project the rows into
 * the service types and pass the query to static hooks on those types. Writes go through Submit:
 * it trims the change set, records pre-save keys, runs the type hooks, lets the base Submit call
 * the Insert/Update/Delete methods and PersistChangeSet, then refreshes keys, builds key mappings
 * and completes the transaction scope that PersistChangeSet opened. One lazily created context and
 * the IsSecure flag are shared by every call on an instance.
 */
namespace Beltaro.CadastroBase.BV.CadastroIntermediadorMarketplace {

    using System;
    using System.Collections.Generic;
    using System.Linq;
    using System.ServiceModel.DomainServices;
    using System.ServiceModel.DomainServices.Hosting;
    using System.ServiceModel.DomainServices.Server;
    using System.Transactions;
    using System.Net.Http;
    using System.ComponentModel.Composition;
    using System.Data.Entity;
    using System.Data.Entity.Core.Objects;
    using Beltaro.Operacional.BM;
    using Beltaro.Data;
    using Beltaro.Tools;
    using Beltaro.Business.Tools;

    // Implements application logic using the Beltaro.Operacional.BM.BeltaroOperacional context.
    [EnableClientAccess()]
    [DomainIdentifier("ProcessorOverviewCadastroIntermediadorMarketplaceDomainService", CodeProcessor = typeof(MethodPatchingCodeProcessor))]
    public class CadastroIntermediadorMarketplaceDomainService : DomainService, IDataServiceContext {

    /// <summary>
    /// Guards Initialize so the base initialization, the authorization context and the proxy
    /// setting are applied once per instance; the repeated calls made by SaveEntities and
    /// SubmitData then do nothing.
    /// </summary>
    private bool _isInitialized;
    /// <summary>
    /// Read only when DbContext builds a new context; the parameterless and header-only
    /// constructors leave it as an empty string.
    /// </summary>
    private string connectionString;
    /// <summary>
    /// Static, so the first successful resolution is shared by every instance of this service in
    /// the process.
    /// </summary>
    private static ISecurityHelper _securityHelper;
    /// <summary>
    /// Computed only at the moment DbContext builds its own context; when a context is passed to
    /// the constructor that computation never runs and the flag stays false.
    /// </summary>
    private bool _hasGpeconControl;

    /// <summary>
    /// Any authorization check that succeeds sets this to true, and every later check on the same
    /// instance is skipped, whatever the entity type or operation; setting it before a call skips
    /// the checks as well.
    /// </summary>
    public bool IsSecure { get; set; }

    /// <summary>
    /// Forwarded to the context constructor and to each SecurityHelper call.
    /// </summary>
    public System.Collections.Generic.Dictionary<string, string> Headers { get; set; }

    /// <summary>
    /// Resolves the helper by name through ImplementationHelper on first access. Any exception is
    /// swallowed and leaves the field null, so later accesses try again and callers must allow for
    /// a null result.
    /// </summary>
    [Ignore]
    private static ISecurityHelper SecurityHelper {
      get {
        if (_securityHelper == null) {
          try {
            _securityHelper = ImplementationHelper<ISecurityHelper>.GetInstance("SecurityHelper", "Beltaro.Business.Tools");
          } catch { }
        }
        return _securityHelper;
      }
    }

    /// <summary>
    ///  Property that indicates if the User Has Gpecon Access Control
    /// </summary>
    public bool HasGpeconControl {
      // Reflects only what DbContext computed when it created the context; reading it before
      // anything has touched DbContext gives false.
      get { return _hasGpeconControl; }
    }

    /// <summary>
    /// Owned by this service once set: Dispose disposes it even when it came in through a
    /// constructor.
    /// </summary>
    private BeltaroOperacional _dbContext;

    /// <summary>
    /// Builds the context on first access and reuses it for every query and save on this instance.
    /// CommandTimeout is in seconds, so each command may run for up to three minutes.
    /// </summary>
    protected BeltaroOperacional DbContext {
      get {
        if (_dbContext == null) {
          _dbContext = new BeltaroOperacional(this.connectionString, this.Headers);
          ((System.Data.Entity.Infrastructure.IObjectContextAdapter)_dbContext).ObjectContext.CommandTimeout = 180;
          // Control applies only when IdGpecon is positive and either the user is not multi-group
          // or IdGpecon differs from IdBeltaro. For example, IdGpecon 4 with IdBeltaro 4 and a
          // multi-group user gives false; IdGpecon 0 always gives false.
          _hasGpeconControl = (
            (!_dbContext.IsUserMultiGpecon || _dbContext.IdGpecon != _dbContext.IdBeltaro)
            && _dbContext.IdGpecon > 0
            );
        }
        return _dbContext;
      }
    }

    /// <summary>
    ///  Retorna o assembly da entidade base
    /// </summary>
    /// <returns></returns>
    public string GetModelAssemblyName() {
      // Returns the full assembly name (name, version, culture and public key token) of the
      // assembly that defines the context type.
      return typeof(BeltaroOperacional).Assembly.FullName;
    }

    /// <summary>
    /// Reading this creates the context if none exists yet.
    /// </summary>
    public System.Data.Entity.Database Database {
      get { return DbContext.Database; }
    }

    /// <summary>
    /// Each shorter constructor forwards to the four-argument one; none of them creates a context.
    /// </summary>
    public CadastroIntermediadorMarketplaceDomainService()
      : this("", null, null) { }

    public CadastroIntermediadorMarketplaceDomainService(string connectionString)
      : this(connectionString, null, null) { }

    public CadastroIntermediadorMarketplaceDomainService(System.Collections.Generic.Dictionary<string, string> headers)
      : this("", null, headers) { }

    /// <summary>
    /// The given context is used as is, so its timeout and the HasGpeconControl computation done in
    /// DbContext are skipped.
    /// </summary>
    public CadastroIntermediadorMarketplaceDomainService(BeltaroOperacional dataContext, System.Collections.Generic.Dictionary<string, string> headers)
      : this("", dataContext, headers) { }

    private bool[] _trueMetaCondition = { true };
    private bool[] _falseMetaCondition = { };
    /// <summary>
    /// True only while SaveEntities is inside Submit; Submit checks it before saving to capture
    /// keys and afterwards to produce DataKeyMapping entries.
    /// </summary>
    private bool _controlKeyMapping = false;
    /// <summary>
    /// The same list object is cleared at the start of each SaveEntities call and returned by
    /// reference, so a list returned earlier is emptied and refilled by the next call.
    /// </summary>
    private List<DataKeyMapping> _keyMappings = new List<DataKeyMapping>();

    /// <summary>
    /// Holds the change set as trimmed by AdjustHierarchyForSaving; it is assigned before
    /// validation, so it keeps that value even if the submit later fails.
    /// </summary>
    ChangeSet currentChangeSet = null;
    /// <summary>
    /// Opened by PersistChangeSet while the base Submit is running, then completed and disposed
    /// back in Submit; null between submits and for SQLite.
    /// </summary>
    TransactionScope transactionScope = null;

    /// <summary>
    /// Only stores the values; the context, when not given, is created on first use of DbContext.
    /// </summary>
    public CadastroIntermediadorMarketplaceDomainService(string connectionString, BeltaroOperacional dataContext, System.Collections.Generic.Dictionary<string, string> headers) {
      this.connectionString = connectionString;
      this.Headers = headers;
      this._dbContext = dataContext;
    }

    [Ignore]
    public List<DataKeyMapping> SaveEntities(List<ChangeSetEntry> changeSetEntries) {
      // Key mapping is on by default, so the returned list pairs temporary and real keys.
      return SaveEntities(changeSetEntries, true);
    }

    [Ignore]
    public List<DataKeyMapping> SaveEntities(List<ChangeSetEntry> changeSetEntries, bool ctrlKeyMapping) {

      //Verifica se possui valores para serem salvos
      if (changeSetEntries.Count == 0)
        return null;

      // Initialization comes before Submit; the _isInitialized guard makes this harmless when the
      // service was already initialized.
      this.Initialize<CadastroIntermediadorMarketplaceDomainService>();

      _keyMappings.Clear();
      // Turned on just for this Submit call; it is reset only when Submit returns normally, and an
      // exception leaves it set until the next SaveEntities call assigns it again.
      _controlKeyMapping = ctrlKeyMapping;

      Submit(new ChangeSet(changeSetEntries));
      _controlKeyMapping = false;

      return _keyMappings;

    }

    /// <summary>
    /// Gets the count of queryied entities
    /// </summary>
    protected override int Count<T>(IQueryable<T> query) {
      // Runs the count on the server for whatever query the framework passes in.
      return query.Count();
    }

    /// <summary>
    /// Initializes the Domain Service context
    /// </summary>
    /// <param name="context">The context.</param>
    public override void Initialize(DomainServiceContext context) {
      // Later calls with a different context are ignored, because the first one sets the guard.
      if (!_isInitialized) {
        base.Initialize(context);
        // Created here once; the operation methods skip their own authorization check when this is
        // set and the framework reports them as the current operation.
        this.AuthorizationContext = this.CreateAuthorizationContext<CadastroIntermediadorMarketplaceDomainService>();
        ((System.Data.Entity.Infrastructure.IObjectContextAdapter)(object)DbContext).ObjectContext.ContextOptions.ProxyCreationEnabled = false;
        _isInitialized = true;
      }
    }

    /// <summary>
    /// Returns the ChangeSet passed by domain client
    /// </summary>
    /// <returns>ChangeSet object</returns>
    [Ignore]
    public ChangeSet GetChangeSet() {
      // Returns the trimmed set from the latest Submit, or null before any submit.
      return currentChangeSet;
    }


    [Ignore]
    protected bool InvokeSaveChanges() {
      // Does nothing and still returns true when no context has been created. Any failure from
      // SaveChanges becomes a DomainException whose text starts with "Fail by saving data:"; the
      // method never returns false.
      try {
        if (_dbContext != null)
          _dbContext.SaveChanges();

      } catch (Exception e) {

        throw new DomainException(e.GetCompleteMessage("Fail by saving data:"));
      }
      return true;
    }

    /// <summary>
    /// Releases the resources held by a DomainService.
    /// </summary>
    /// <param name="disposing">True to release both managed and unmanaged resources; false to release only unmanaged resources.</param>
    protected override void Dispose(bool disposing) {
      // Disposes the context whether it was created here or passed in, so a shared context must
      // not be used after this service is disposed.
      if (disposing) {
        if (this._dbContext != null) {
          this._dbContext.Dispose();
        }
      }
      base.Dispose(disposing);
    }

    [Ignore]
    public BeltaroOperacional GetEDM() {
      // Same instance as DbContext; calling it creates the context if needed.
      return this.DbContext;
    }

    [Ignore]
    public void AddCustomChanges(Entity changedEntity, Entity originalEntity, ChangeOperation operation) {
      // Only records the change in the context; nothing is written until SaveCustomChanges or a
      // submit calls SaveChanges.
      changedEntity.ApplyChanges(this.DbContext, originalEntity, operation, null);
    }

    /// <summary>
    /// Falls back to 0 both when no helper could be resolved and when the helper returns null.
    /// </summary>
    private int CurrentIdBeltaro(string connection) {

      if (SecurityHelper.IsNull())
        return 0;

      return SecurityHelper.GetCurrentIdBeltaro(connection, Headers) ?? 0;
    }

    /// <summary>
    /// Same fallback as CurrentIdBeltaro: 0 when there is no helper or no value.
    /// </summary>
    private int CurrentIdGpEcon() {

      if (SecurityHelper.IsNull())
        return 0;

      return SecurityHelper.GetCurrentIdGpecon(Headers) ?? 0;
    }

    /// <summary>
    /// Returns an empty array, never null, when there is no helper or no data.
    /// </summary>
    private int[] CurrentIdFiliais() {

      if (SecurityHelper.IsNull())
        return new int[0];

      return SecurityHelper.GetCurrentUserBrandInfo(Headers) ?? new int[0];
    }

    [Ignore]
    public void SubmitData(DomainServiceContext context, Entity changedEntity, Entity originalEntity, ChangeOperation operation) {
      // The operation is matched by name through Enum.Parse, so a ChangeOperation name with no
      // DomainOperation member throws ArgumentException. The single entry gets id 0 and is marked
      // as having member changes.
      ChangeSetEntry[] entries = { new ChangeSetEntry(0, changedEntity, originalEntity, (DomainOperation)Enum.Parse(typeof(DomainOperation), operation.ToString())) { HasMemberChanges = true } };
      // A null context uses the generic initializer; otherwise the given context is passed to
      // Initialize, which applies it only on the first call.
      if (context == null)
        this.Initialize<CadastroIntermediadorMarketplaceDomainService>();
      else
        this.Initialize(context);

      this.Submit(new ChangeSet(entries));
    }

    [Ignore]
    public void SubmitData(DomainServiceContext context, List<EntityChange> entityChanges) {
      // An empty list returns without initializing or submitting; a null list throws here.
      if (entityChanges.Count == 0) return;

      List<ChangeSetEntry> entries = new List<ChangeSetEntry>();

      // Entry ids are the list positions, so three changes get ids 0, 1 and 2.
      for (int i = 0; i < entityChanges.Count; i++) {
        entries.Add(new ChangeSetEntry(i, entityChanges[i].Entity, entityChanges[i].Original, (DomainOperation)Enum.Parse(typeof(DomainOperation), entityChanges[i].Operation.ToString())) { HasMemberChanges = true });
      }

      if (context == null)
        this.Initialize<CadastroIntermediadorMarketplaceDomainService>();
      else
        this.Initialize(context);

      this.Submit(new ChangeSet(entries));
    }

    [Ignore]
    public void SaveCustomChanges() {
      // The result is discarded; failures reach the caller as the DomainException raised inside
      // InvokeSaveChanges.
      this.InvokeSaveChanges();
    }

    /// <summary>
    /// Returns true in every case, so Submit never stops at this step.
    /// </summary>
    private bool OnValidatingChanges(ChangeSet changeSet) {
      return true;
    }

    /// <summary>
    /// Runs before the base Submit. Every parent entry's hook runs before any child entry's hook,
    /// each given the operation recorded in the change set.
    /// </summary>
    private void OnSavingChanges(ChangeSet changeSet) {
      foreach (var entry in changeSet.ChangeSetEntries.Where(e => e.Entity is TbcIntermediadorTransacao)) {
        ((TbcIntermediadorTransacao)entry.Entity).OnSavingChanges(this, changeSet.GetChangeOperation(entry.Entity));
      }
      foreach (var entry in changeSet.ChangeSetEntries.Where(e => e.Entity is TbcIntermediadorTransacaoFilial)) {
        ((TbcIntermediadorTransacaoFilial)entry.Entity).OnSavingChanges(this, changeSet.GetChangeOperation(entry.Entity));
      }
    }

    private void SaveMedia(ChangeSet changeSet) {
      foreach (var entry in changeSet.ChangeSetEntries) {

      }
    }

    /// <summary>
    /// Called after the transaction scope has been closed, and also when the change set has errors;
    /// it is not reached when an exception leaves Submit.
    /// </summary>
    private void OnSavedChanges(ChangeSet changeSet) {
      foreach (var entry in changeSet.ChangeSetEntries.Where(e => e.Entity is TbcIntermediadorTransacao)) {
        ((TbcIntermediadorTransacao)entry.Entity).OnSavedChanges(this, changeSet.GetChangeOperation(entry.Entity));
      }
      foreach (var entry in changeSet.ChangeSetEntries.Where(e => e.Entity is TbcIntermediadorTransacaoFilial)) {
        ((TbcIntermediadorTransacaoFilial)entry.Entity).OnSavedChanges(this, changeSet.GetChangeOperation(entry.Entity));
      }
    }

    private void OnTransactingChanges(ChangeSet changeSet) {

    }

    private void OnTransactedChanges(ChangeSet changeSet) {

    }

    /// <summary>
    /// For parent entries whose runtime type name is exactly TbcIntermediadorTransacao and that
    /// have no association maps, the entity's own method may change the set. Child entries with no
    /// association maps are switched to None. For example, a parent Update with two such child
    /// Inserts leaves a new set holding only the parent, unless the parent's method adds back more.
    /// </summary>
    private ChangeSet AdjustHierarchyForSaving(ChangeSet changeSet) {

      bool hasChanges = false;

      // ToList takes a snapshot before the loop, so the hooks do not run while the query over the
      // entries is still being enumerated.
      foreach (ChangeSetEntry entry in changeSet.ChangeSetEntries.Where(e => e.Entity is TbcIntermediadorTransacao && e.Entity.GetType().Name == "TbcIntermediadorTransacao" && e.Associations == null && e.OriginalAssociations == null).ToList()) {

        if (((TbcIntermediadorTransacao)entry.Entity).AdjustHierarchyForSaving(entry, changeSet)) {
          if (!hasChanges) hasChanges = true;
        }

      }

      // The casts convert by numeric value, so this relies on None having the same number in
      // ChangeOperation and DomainOperation.
      foreach (ChangeSetEntry entry in changeSet.ChangeSetEntries.Where(e => e.Entity is TbcIntermediadorTransacaoFilial && e.Entity.GetType().Name == "TbcIntermediadorTransacaoFilial" && e.Operation != (DomainOperation)ChangeOperation.None && e.Associations == null && e.OriginalAssociations == null).ToList()) {
        entry.Operation = (DomainOperation)ChangeOperation.None;
        if (!hasChanges) hasChanges = true;
      }

      // A new set is built only when something changed; otherwise the set passed in is returned
      // untouched.
      if (hasChanges)
        changeSet = new ChangeSet(changeSet.ChangeSetEntries.Where(e => (UInt16)e.Operation != (UInt16)ChangeOperation.None));

      return changeSet;
    }

    /// <summary>
    /// The order matters: trim, validate, capture keys, run the saving hooks, let the base run the
    /// operation methods and PersistChangeSet, then refresh keys, build mappings, commit, close the
    /// scope and run the saved hooks.
    /// </summary>
    public override bool Submit(ChangeSet changeSet) {
      bool result = false;

      try {
        // Assigned before the base Submit runs, so GetChangeSet called from the operation methods
        // sees the trimmed set.
        this.currentChangeSet = changeSet = AdjustHierarchyForSaving(changeSet);

        if (!OnValidatingChanges(changeSet))
          return false;

        // Maps each entity object to its key text before saving; after saving, inserts use it to
        // report the temporary key beside the real one.
        Dictionary<object, object> keyMap = new Dictionary<object, object>();

        if (this._controlKeyMapping)
          foreach (ChangeSetEntry entry in changeSet.ChangeSetEntries) {

            // Example: an entity with one key property IdIntermediadorTransacao = 0 yields "0";
            // two key values 3 and 5 yield "3:::5".
            List<string> properties = entry.Entity.GetType().GetKeyProperties();

            // Types with no key properties use their EntityUniqueKey property as the key.
            if (properties.Count == 0) properties.Add("EntityUniqueKey");

            string keyValue = string.Join(":::", properties.Select(p => entry.Entity.GetPropertyValue(p)));

            // Empty key text is left out of the map, so such entities get no mapping; Add throws
            // if the same entity object appears in two entries.
            if (!keyValue.IsNullOrEmpty())
              keyMap.Add(entry.Entity, keyValue);
          }

        OnSavingChanges(changeSet);
        // The base Submit invokes the Insert, Update and Delete methods below and then
        // PersistChangeSet, which opens the scope and calls SaveChanges.
        result = base.Submit(changeSet);

        // With errors, no keys are refreshed, no mappings are built and Complete is not called, so
        // disposing the scope rolls the work back.
        if (!changeSet.HasError) {
          foreach (ChangeSetEntry entry in changeSet.ChangeSetEntries) {
            // Inserts read back their stored keys, so the key text recomputed below holds the real
            // value.
            if (entry.Entity is Entity && changeSet.GetChangeOperation(entry.Entity) == ChangeOperation.Insert)
              ((Entity)entry.Entity).RefreshKeys();

            if (this._controlKeyMapping && keyMap.ContainsKey(entry.Entity)) {

              Type type = entry.Entity.GetType();

              List<string> properties = type.GetKeyProperties();

              if (properties.Count == 0) properties.Add("EntityUniqueKey");

              // Recomputed after RefreshKeys; for an insert whose key went from 0 to 57 the text
              // changes from "0" to "57".
              string keyValue = string.Join(":::", properties.Select(p => entry.Entity.GetPropertyValue(p)));

              if (!keyValue.IsNullOrEmpty()) {
                // Following that example the mapping holds TempValue "0" and RealValue "57".
                // Updates get the same text in both, and deletes get a null RealValue.
                _keyMappings.Add(new DataKeyMapping() {
                  EntityTypeName = type.FullName,
                  RealValue = changeSet.GetChangeOperation(entry.Entity) == ChangeOperation.Delete ? null : keyValue,
                  TempValue = changeSet.GetChangeOperation(entry.Entity) == ChangeOperation.Insert ? keyMap[entry.Entity] as string : keyValue
                });
              }
            }
          }

          // Runs inside the scope, before Complete, and only when the change set has no errors.
          this.OnTransactedChanges(changeSet);

          // Null for SQLite, or when PersistChangeSet was never reached.
          if (!this.transactionScope.IsNull())
            this.transactionScope.Complete();
        }

      } catch (Exception e) {
        // Every failure comes out as a DomainException carrying the original message and the
        // original's inner exception, not the original exception itself.
        throw new DomainException(e.Message, e.InnerException);
      } finally {

        // Disposing a scope that was never completed rolls it back; clearing the field means every
        // Submit starts without a scope.
        if (!this.transactionScope.IsNull()) {
          this.transactionScope.Dispose();
          this.transactionScope = null;
        }
      }

      // Reached only when no exception was thrown, including when the change set has errors.
      this.OnSavedChanges(changeSet);
      this.SaveMedia(changeSet);

      return result;
    }

    protected override bool PersistChangeSet() {
      // The scope uses Required with ReadCommitted, so SaveChanges joins any ambient transaction;
      // no scope is opened when the provider name is "SQLite".
      this.transactionScope = this.GetEDM().ProviderName == "SQLite" ? null : new TransactionScope(TransactionScopeOption.Required, new TransactionOptions() { IsolationLevel = System.Transactions.IsolationLevel.ReadCommitted });
      // Receives the base class's ChangeSet property, which here is the set Submit passed to the
      // base.
      OnTransactingChanges(this.ChangeSet);
      // InvokeSaveChanges either returns true or throws, so the base sees only success or an
      // exception.
      bool success = this.InvokeSaveChanges();
      return success;
    }

    [Ignore]
    public IQueryable<LookUpTbcFilial> GetAllLookUpTbcFilial() {
      // All three arguments are empty, so no expressions are added and the filter becomes "true",
      // matching every row.
      return GetLookUpTbcFilial(string.Empty, string.Empty, string.Empty);
    }

    [Ignore]
    public IQueryable<LookUpTbcFilial> GetLookUpTbcFilialByEntitySearch(string propertyName, string serializedEntitySearch) {
      return GetLookUpTbcFilial(propertyName, string.Empty, serializedEntitySearch);
    }

    [Ignore]
    public IQueryable<LookUpTbcFilial> GetLookUpTbcFilial(string propertyName, string serializedPropertyValue, string serializedEntitySearch) {

      // Without a serialized search a new one for TBC_FILIAL is used; EntityName is set in both
      // cases.
      EntitySearch entitySearch = !serializedEntitySearch.IsNullOrEmpty() ? SerializationManager<EntitySearch>.StringToObject(serializedEntitySearch) : new EntitySearch() { EdmEntityName = "TBC_FILIAL" };

      entitySearch.EntityName = "LookUpTbcFilial";

      // The value is deserialized only when both the property name and the serialized value are
      // present.
      object value = (!propertyName.IsNullOrEmpty() && !serializedPropertyValue.IsNullOrEmpty() ? SerializationManager<object>.StringToObject(serializedPropertyValue) : null);

      // Appends a Field, Operator and Value triple, joined with "&&" when expressions already
      // exist. Example: NomeFilial with "ABC%" adds Field NomeFilial, Operator Like, Value "ABC%";
      // a non-string value or a string without % gets "==".
      if (!value.IsNullOrEmpty()) {
        if (entitySearch.Expressions.Count > 0) entitySearch.Expressions.Add(new EntitySearchExpression("Condition", "&&"));
        entitySearch.Expressions.Add(new EntitySearchExpression("Field", propertyName));
        entitySearch.Expressions.Add(new EntitySearchExpression("Operator", (value != null && value is string && ((string)value).Contains("%") ? "Like" : "==")));
        entitySearch.Expressions.Add(new EntitySearchExpression("Value", value));
      }

      var query = string.Empty;
      var queryParams = new List<ObjectParameter>();

      if (entitySearch.Expressions.Count > 0) {
        List<EntitySearch> entitySearchList = new List<EntitySearch>();
        entitySearchList.Add(entitySearch);
        // The converted list, not the original, supplies the query text.
        List<EntitySearch> convertedEntitySearchList = EntitySearch.ReplaceFieldToFilterDataKey(entitySearchList, typeof(LookUpTbcFilial), true);
        // Fills the query text and the parameter list through their references.
        DbContextExtensions.GetEntityQueryExpression(convertedEntitySearchList, ref query, queryParams, "");
      }

      // "true" as the filter keeps every row when no expression produced text.
      if (query.IsNullOrEmpty()) query = "true";

      // The string predicate runs through a dynamic Where with the collected parameters, and the
      // group columns come through the TBC_GRUPO_ECONOMICO navigation.
      var queryResult = this.DbContext.TBC_FILIAL.Where(query, queryParams.ToArray()).Select(entity => new LookUpTbcFilial {
        IdGpecon = entity.TBC_GRUPO_ECONOMICO.ID_GPECON,
        CodigoFilial = entity.CODIGO_FILIAL,
        IdFilialPfj = entity.ID_FILIAL_PFJ,
        NomeFilial = entity.NOME_FILIAL,
        DescGrupoEconomico = entity.TBC_GRUPO_ECONOMICO.DESC_GRUPO_ECONOMICO
      });

      // A lookup by a group field blanks the other columns and applies Distinct, so three
      // TBC_FILIAL rows in group 4 collapse into one row with IdGpecon 4.
      if (propertyName.InList("IdGpecon", "DescGrupoEconomico")) {
        queryResult = queryResult.Select(r => new LookUpTbcFilial {
          IdGpecon = r.IdGpecon,
          CodigoFilial = "",
          IdFilialPfj = 0,
          NomeFilial = "",
          DescGrupoEconomico = r.DescGrupoEconomico
        }).Distinct();
      }

      // The hook receives the query by reference and may replace it; its result is what gets
      // returned.
      TbcIntermediadorTransacaoFilial.OnLookingUpLookUpTbcFilial(ref queryResult, propertyName, entitySearch);

      return queryResult;
    }

    [Ignore]
    public IQueryable<LookUpTbcGrupoEconomico> GetAllLookUpTbcGrupoEconomico() {
      // Empty arguments give the "true" filter, returning every group.
      return GetLookUpTbcGrupoEconomico(string.Empty, string.Empty, string.Empty);
    }

    [Ignore]
    public IQueryable<LookUpTbcGrupoEconomico> GetLookUpTbcGrupoEconomicoByEntitySearch(string propertyName, string serializedEntitySearch) {
      return GetLookUpTbcGrupoEconomico(propertyName, string.Empty, serializedEntitySearch);
    }

    [Ignore]
    public IQueryable<LookUpTbcGrupoEconomico> GetLookUpTbcGrupoEconomico(string propertyName, string serializedPropertyValue, string serializedEntitySearch) {

      // Same build as the TBC_FILIAL lookup, defaulting to TBC_GRUPO_ECONOMICO; each row here is
      // already one group, so there is no Distinct step.
      EntitySearch entitySearch = !serializedEntitySearch.IsNullOrEmpty() ? SerializationManager<EntitySearch>.StringToObject(serializedEntitySearch) : new EntitySearch() { EdmEntityName = "TBC_GRUPO_ECONOMICO" };

      entitySearch.EntityName = "LookUpTbcGrupoEconomico";

      // Deserialized only when both the property name and the serialized value are present.
      object value = (!propertyName.IsNullOrEmpty() && !serializedPropertyValue.IsNullOrEmpty() ? SerializationManager<object>.StringToObject(serializedPropertyValue) : null);

      // "Like" is chosen only for string values containing %, otherwise "==".
      if (!value.IsNullOrEmpty()) {
        if (entitySearch.Expressions.Count > 0) entitySearch.Expressions.Add(new EntitySearchExpression("Condition", "&&"));
        entitySearch.Expressions.Add(new EntitySearchExpression("Field", propertyName));
        entitySearch.Expressions.Add(new EntitySearchExpression("Operator", (value != null && value is string && ((string)value).Contains("%") ? "Like" : "==")));
        entitySearch.Expressions.Add(new EntitySearchExpression("Value", value));
      }

      var query = string.Empty;
      var queryParams = new List<ObjectParameter>();

      if (entitySearch.Expressions.Count > 0) {
        List<EntitySearch> entitySearchList = new List<EntitySearch>();
        entitySearchList.Add(entitySearch);
        List<EntitySearch> convertedEntitySearchList = EntitySearch.ReplaceFieldToFilterDataKey(entitySearchList, typeof(LookUpTbcGrupoEconomico), true);
        DbContextExtensions.GetEntityQueryExpression(convertedEntitySearchList, ref query, queryParams, "");
      }

      // No expression text means the filter "true", keeping every row.
      if (query.IsNullOrEmpty()) query = "true";

      var queryResult = this.DbContext.TBC_GRUPO_ECONOMICO.Where(query, queryParams.ToArray()).Select(entity => new LookUpTbcGrupoEconomico {
        IdGpecon = entity.ID_GPECON,
        DescGrupoEconomico = entity.DESC_GRUPO_ECONOMICO
      });

      // The child type's hook may replace the query before it is returned.
      TbcIntermediadorTransacaoFilial.OnLookingUpLookUpTbcGrupoEconomico(ref queryResult, propertyName, entitySearch);

      return queryResult;
    }

    [Ignore]
    public IQueryable<LookUpLjvLoja> GetAllLookUpLjvLoja() {
      // Empty arguments give the "true" filter, returning every LJV_LOJA row.
      return GetLookUpLjvLoja(string.Empty, string.Empty, string.Empty);
    }

    [Ignore]
    public IQueryable<LookUpLjvLoja> GetLookUpLjvLojaByEntitySearch(string propertyName, string serializedEntitySearch) {
      return GetLookUpLjvLoja(propertyName, string.Empty, serializedEntitySearch);
    }

    [Ignore]
    public IQueryable<LookUpLjvLoja> GetLookUpLjvLoja(string propertyName, string serializedPropertyValue, string serializedEntitySearch) {

      // Same build as the other lookups, defaulting to LJV_LOJA.
      EntitySearch entitySearch = !serializedEntitySearch.IsNullOrEmpty() ? SerializationManager<EntitySearch>.StringToObject(serializedEntitySearch) : new EntitySearch() { EdmEntityName = "LJV_LOJA" };

      entitySearch.EntityName = "LookUpLjvLoja";

      // Deserialized only when both the property name and the serialized value are present.
      object value = (!propertyName.IsNullOrEmpty() && !serializedPropertyValue.IsNullOrEmpty() ? SerializationManager<object>.StringToObject(serializedPropertyValue) : null);

      // The new triple is joined with "&&" to expressions already present.
      if (!value.IsNullOrEmpty()) {
        if (entitySearch.Expressions.Count > 0) entitySearch.Expressions.Add(new EntitySearchExpression("Condition", "&&"));
        entitySearch.Expressions.Add(new EntitySearchExpression("Field", propertyName));
        entitySearch.Expressions.Add(new EntitySearchExpression("Operator", (value != null && value is string && ((string)value).Contains("%") ? "Like" : "==")));
        entitySearch.Expressions.Add(new EntitySearchExpression("Value", value));
      }

      var query = string.Empty;
      var queryParams = new List<ObjectParameter>();

      if (entitySearch.Expressions.Count > 0) {
        List<EntitySearch> entitySearchList = new List<EntitySearch>();
        entitySearchList.Add(entitySearch);
        List<EntitySearch> convertedEntitySearchList = EntitySearch.ReplaceFieldToFilterDataKey(entitySearchList, typeof(LookUpLjvLoja), true);
        DbContextExtensions.GetEntityQueryExpression(convertedEntitySearchList, ref query, queryParams, "");
      }

      // No expression text means the filter "true".
      if (query.IsNullOrEmpty()) query = "true";

      // TBC_FILIAL and TBC_GRUPO_ECONOMICO columns come through navigations from each LJV_LOJA
      // row.
      var queryResult = this.DbContext.LJV_LOJA.Where(query, queryParams.ToArray()).Select(entity => new LookUpLjvLoja {
        DescLoja = entity.DESC_LOJA,
        IdLoja = entity.ID_LOJA,
        CodLoja = entity.COD_LOJA,
        IdGpecon = entity.TBC_GRUPO_ECONOMICO.ID_GPECON,
        IdFilialPfj = entity.TBC_FILIAL.ID_FILIAL_PFJ,
        CodigoFilial = entity.TBC_FILIAL.CODIGO_FILIAL,
        NomeFilial = entity.TBC_FILIAL.NOME_FILIAL,
        DescGrupoEconomico = entity.TBC_GRUPO_ECONOMICO.DESC_GRUPO_ECONOMICO
      });

      // A lookup by a group field blanks the store and TBC_FILIAL columns and applies Distinct, so
      // each group appears once no matter how many stores it has.
      if (propertyName.InList("IdGpecon", "DescGrupoEconomico")) {
        queryResult = queryResult.Select(r => new LookUpLjvLoja {
          DescLoja = "",
          IdLoja = 0,
          CodLoja = "",
          IdGpecon = r.IdGpecon,
          IdFilialPfj = 0,
          CodigoFilial = "",
          NomeFilial = "",
          DescGrupoEconomico = r.DescGrupoEconomico
        }).Distinct();
      }

      // The hook may replace the query before it is returned.
      TbcIntermediadorTransacaoFilial.OnLookingUpLookUpLjvLoja(ref queryResult, propertyName, entitySearch);

      return queryResult;
    }

    [Ignore]
    public List<BmMetaDataProperty> GetBmEntityProperties(string entityName, string parentDataPath) {
      // Delegates to EntityFilterHelper with this service's context.
      return EntityFilterHelper.GetBmEntityProperties(this.GetEDM(), entityName, parentDataPath);
    }

    [Ignore]
    public string GetMetaData(string entityName, bool forceAll=false) {
      // Serializes the list built by GetMetaDataObject.
      return SerializationManager<List<BeltaroEntityReferenceInfo>>.ObjectToString(this.GetMetaDataObject(entityName, forceAll));
    }

    [Ignore]
    public List<BeltaroEntityReferenceInfo> GetMetaDataObject(string entityName, bool forceAll=false, bool removeParentComposition=false) {

      List<BeltaroEntityReferenceInfo> result = new List<BeltaroEntityReferenceInfo>();

      // Asking for the parent type returns two entries, parent then child; asking for the child
      // returns only the child entry; any other name returns an empty list.
      if (entityName.InList(new string[] { @"Beltaro.CadastroBase.BV.CadastroIntermediadorMarketplace.TbcIntermediadorTransacao" })) {
        result.Add(
          new BeltaroEntityReferenceInfo() {

            ClassName = "TbcIntermediadorTransacao",
            NameSpace = "Beltaro.CadastroBase.BV.CadastroIntermediadorMarketplace",
            HasQuickSearch = false,
            ParentClassName = null,
            DisplayName = "TbcIntermediadorTransacao",
            ClearMethodName = "ClearTbcIntermediadorTransacao",
            QueryMethodName = "GetPagedTbcIntermediadorTransacao",
            CountingMethodName = "GetTbcIntermediadorTransacaoCounting",
            EdmEntityName = Type.GetType("Beltaro.CadastroBase.BV.CadastroIntermediadorMarketplace.TbcIntermediadorTransacao").GetFunctionalPointOfType("EdmEntityName"),
            Properties = Type.GetType("Beltaro.CadastroBase.BV.CadastroIntermediadorMarketplace.TbcIntermediadorTransacao").GetFunctionalPoints(false, forceAll),
          }
        );
      }
      // The child entry names TbcIntermediadorTransacao as its parent and points at the paged
      // query, counting and clear methods of this service.
      if (entityName.InList(new string[] { @"Beltaro.CadastroBase.BV.CadastroIntermediadorMarketplace.TbcIntermediadorTransacao", @"Beltaro.CadastroBase.BV.CadastroIntermediadorMarketplace.TbcIntermediadorTransacaoFilial" })) {
        result.Add(
          new BeltaroEntityReferenceInfo() {

            ClassName = "TbcIntermediadorTransacaoFilial",
            NameSpace = "Beltaro.CadastroBase.BV.CadastroIntermediadorMarketplace",
            HasQuickSearch = false,
            ParentClassName = "TbcIntermediadorTransacao",
            DisplayName = "Filial",
            ClearMethodName = "ClearTbcIntermediadorTransacaoFilial",
            QueryMethodName = "GetPagedTbcIntermediadorTransacaoFilial",
            CountingMethodName = "GetTbcIntermediadorTransacaoFilialCounting",
            EdmEntityName = Type.GetType("Beltaro.CadastroBase.BV.CadastroIntermediadorMarketplace.TbcIntermediadorTransacaoFilial").GetFunctionalPointOfType("EdmEntityName"),
            Properties = Type.GetType("Beltaro.CadastroBase.BV.CadastroIntermediadorMarketplace.TbcIntermediadorTransacaoFilial").GetFunctionalPoints(false, forceAll),
          }
        );
      }

      return result;
    }

    [Ignore]
    public string[] GetClientDomains(bool erp){
       // Returns a key and the text of an embedded resource read from the executing assembly; the
       // flag picks the resource.
       if(erp) {
        return new string[] {"CadastroBase_ClientErpDataDomainsFactory",AssemblyHelper.ReadResourceContent("Beltaro.CadastroBase.BV.ClientResources.ClientErpDataDomainsFactory.res", System.Reflection.Assembly.GetExecutingAssembly())};
      } else {
        return new string[] {"CadastroBase_MobileDataDomains",AssemblyHelper.ReadResourceContent("Beltaro.CadastroBase.BV.ClientResources.MobileDataDomains.res", System.Reflection.Assembly.GetExecutingAssembly())};
      }
    }

    [Ignore]
    public string[] GetClientService(bool erp){
       // Same shape as GetClientDomains: a key and an embedded resource text chosen by the flag.
       if(erp) {
        return new string[] {"CadastroBase_CadastroIntermediadorMarketplaceClientErpService",AssemblyHelper.ReadResourceContent("Beltaro.CadastroBase.BV.ClientResources.CadastroIntermediadorMarketplaceClientErpService.res", System.Reflection.Assembly.GetExecutingAssembly())};
      } else {
        return new string[] {"CadastroBase_cadastroIntermediadorMarketplaceService",AssemblyHelper.ReadResourceContent("Beltaro.CadastroBase.BV.ClientResources.cadastroIntermediadorMarketplaceService.res", System.Reflection.Assembly.GetExecutingAssembly())};
      }
    }

    [Ignore]
    public string[] GetClientFactory(string entityName, bool erp){
       // Both branches return an empty array, whatever the entity name.
       if(erp) {
        return new string[] {};
      } else {
        return new string[] {};
      }
    }

    [Ignore]
    public string[] GetClientFactoryCustomEvents(string entityName, bool erp){
       // Both branches return an empty array, whatever the entity name.
       if(erp) {
        return new string[] {};
      } else {
        return new string[] {};
      }
    }

    [Ignore]
    public IEnumerable<TbcIntermediadorTransacao> ClearTbcIntermediadorTransacao() {
      // Returns one blank parent holding one blank child. The child list is created as a List so
      // the cast on the next line succeeds.
      var result = new List<TbcIntermediadorTransacao>();
      result.Add(new TbcIntermediadorTransacao());
      
          result[0].TbcIntermediadorTransacaoFilialList = new List<TbcIntermediadorTransacaoFilial>();
          ((List<TbcIntermediadorTransacaoFilial>)result[0].TbcIntermediadorTransacaoFilialList).Add(new TbcIntermediadorTransacaoFilial(false));
      
      return result;
    }

    [Ignore]
    public IEnumerable<TbcIntermediadorTransacaoFilial> ClearTbcIntermediadorTransacaoFilial() {
      var result = new List<TbcIntermediadorTransacaoFilial>();
      // One blank child, built with the same false argument used in
      // ClearTbcIntermediadorTransacao.
      result.Add(new TbcIntermediadorTransacaoFilial(false));
      return result;
    }

    [TbcIntermediadorTransacaoQueryCustomAuthorizationAuto]
    [Query(HasSideEffects = false)]
    public IQueryable<TbcIntermediadorTransacao> GetTbcIntermediadorTransacao() {
      // The attribute check runs here when IsSecure is false and either there is no authorization
      // context or the framework's current operation is another method. For example, a call from
      // inside SubmitData to this query runs the check.
      if (!this.IsSecure && (this.AuthorizationContext == null || !(this.ServiceContext != null && this.ServiceContext.Operation != null && this.ServiceContext.Operation.Name == "GetTbcIntermediadorTransacao"))) {
        var result = new TbcIntermediadorTransacaoQueryCustomAuthorizationAutoAttribute().Authorize(this);
        if (result != System.ComponentModel.DataAnnotations.AuthorizationResult.Allowed) {
          throw new DomainException(result.ErrorMessage);
        }
        // From here on every check on this instance is skipped.
        this.IsSecure = true;
      }

      // The projection copies columns only; no child list is loaded.
      var query = from entity0 in this.DbContext.TBC_INTERMEDIADOR_TRANSACAO
                  select new TbcIntermediadorTransacao() {
                    CnpjIntermediador = entity0.CNPJ_INTERMEDIADOR,
                    ExIdIntermediadorTransacao = entity0.EX_ID_INTERMEDIADOR_TRANSACAO,
                    IdCadIntermediador = entity0.ID_CAD_INTERMEDIADOR,
                    IdFornecedor = entity0.ID_FORNECEDOR,
                    IdIntermediadorTransacao = entity0.ID_INTERMEDIADOR_TRANSACAO,
                    Inativo = entity0.INATIVO,
                    NomeIntermediador = entity0.NOME_INTERMEDIADOR
                  };

      // Passes false here; the NoAssociations and paged variants pass true.
      TbcIntermediadorTransacao.OnSearching(ref query, false, null);

      return query;
    }

    [TbcIntermediadorTransacaoFilialQueryCustomAuthorizationAuto]
    [Query(HasSideEffects = false)]
    public IQueryable<TbcIntermediadorTransacaoFilial> GetTbcIntermediadorTransacaoFilial() {
      if (!this.IsSecure && (this.AuthorizationContext == null || !(this.ServiceContext != null && this.ServiceContext.Operation != null && this.ServiceContext.Operation.Name == "GetTbcIntermediadorTransacaoFilial"))) {
        var result = new TbcIntermediadorTransacaoFilialQueryCustomAuthorizationAutoAttribute().Authorize(this);
        if (result != System.ComponentModel.DataAnnotations.AuthorizationResult.Allowed) {
          throw new DomainException(result.ErrorMessage);
        }
        this.IsSecure = true;
      }

      // The hook builds the whole child query; the null arguments mean no filter text, parameters
      // or search list.
      var query = from entity0 in TbcIntermediadorTransacaoFilial.OnSearchingReplacement(this.DbContext, null, null, null)
                  select entity0;

      return query;
    }

    [TbcIntermediadorTransacaoQueryCustomAuthorizationAuto]
    [Ignore]
    public IQueryable<TbcIntermediadorTransacao> GetTbcIntermediadorTransacaoNoAssociations() {
      if (!this.IsSecure && (this.AuthorizationContext == null || !(this.ServiceContext != null && this.ServiceContext.Operation != null && this.ServiceContext.Operation.Name == "GetTbcIntermediadorTransacaoNoAssociations"))) {
        var result = new TbcIntermediadorTransacaoQueryCustomAuthorizationAutoAttribute().Authorize(this);
        if (result != System.ComponentModel.DataAnnotations.AuthorizationResult.Allowed) {
          throw new DomainException(result.ErrorMessage);
        }
        this.IsSecure = true;
      }

      var query = from entity0 in this.DbContext.TBC_INTERMEDIADOR_TRANSACAO
                  select new TbcIntermediadorTransacao() {
                    CnpjIntermediador = entity0.CNPJ_INTERMEDIADOR,
                    ExIdIntermediadorTransacao = entity0.EX_ID_INTERMEDIADOR_TRANSACAO,
                    IdCadIntermediador = entity0.ID_CAD_INTERMEDIADOR,
                    IdFornecedor = entity0.ID_FORNECEDOR,
                    IdIntermediadorTransacao = entity0.ID_INTERMEDIADOR_TRANSACAO,
                    Inativo = entity0.INATIVO,
                    NomeIntermediador = entity0.NOME_INTERMEDIADOR
                  };

      TbcIntermediadorTransacao.OnSearching(ref query, true, null);

      return query;
    }

    [TbcIntermediadorTransacaoFilialQueryCustomAuthorizationAuto]
    [Ignore]
    public IQueryable<TbcIntermediadorTransacaoFilial> GetTbcIntermediadorTransacaoFilialNoAssociations() {
      if (!this.IsSecure && (this.AuthorizationContext == null || !(this.ServiceContext != null && this.ServiceContext.Operation != null && this.ServiceContext.Operation.Name == "GetTbcIntermediadorTransacaoFilialNoAssociations"))) {
        var result = new TbcIntermediadorTransacaoFilialQueryCustomAuthorizationAutoAttribute().Authorize(this);
        if (result != System.ComponentModel.DataAnnotations.AuthorizationResult.Allowed) {
          throw new DomainException(result.ErrorMessage);
        }
        this.IsSecure = true;
      }

      var query = from entity0 in TbcIntermediadorTransacaoFilial.OnSearchingReplacement(this.DbContext, null, null, null)
                  select entity0;

      return query;
    }

    /// <summary>
    /// Builds "Type|Property" and "Type|TABLE.COLUMN" pairs for each column the context reports as
    /// not filterable. Example: "TBC_INTERMEDIADOR_TRANSACAO.INATIVO" in the list adds
    /// "TbcIntermediadorTransacao|Inativo" and
    /// "TbcIntermediadorTransacao|TBC_INTERMEDIADOR_TRANSACAO.INATIVO".
    /// </summary>
    private List<string> GetExcludedFilters() {
      List<string> exceptions = new List<string>();

      string[] exclusionList = this.GetEDM().GetFilteringDisabledList("TBC_INTERMEDIADOR_TRANSACAO");
      if (exclusionList.Length > 0) {
        if (exclusionList.Contains("TBC_INTERMEDIADOR_TRANSACAO.CNPJ_INTERMEDIADOR")) {
          exceptions.Add("TbcIntermediadorTransacao|CnpjIntermediador");
          exceptions.Add("TbcIntermediadorTransacao|TBC_INTERMEDIADOR_TRANSACAO.CNPJ_INTERMEDIADOR");
        }

        if (exclusionList.Contains("TBC_INTERMEDIADOR_TRANSACAO.EX_ID_INTERMEDIADOR_TRANSACAO")) {
          exceptions.Add("TbcIntermediadorTransacao|ExIdIntermediadorTransacao");
          exceptions.Add("TbcIntermediadorTransacao|TBC_INTERMEDIADOR_TRANSACAO.EX_ID_INTERMEDIADOR_TRANSACAO");
        }

        if (exclusionList.Contains("TBC_INTERMEDIADOR_TRANSACAO.ID_CAD_INTERMEDIADOR")) {
          exceptions.Add("TbcIntermediadorTransacao|IdCadIntermediador");
          exceptions.Add("TbcIntermediadorTransacao|TBC_INTERMEDIADOR_TRANSACAO.ID_CAD_INTERMEDIADOR");
        }

        if (exclusionList.Contains("TBC_INTERMEDIADOR_TRANSACAO.ID_FORNECEDOR")) {
          exceptions.Add("TbcIntermediadorTransacao|IdFornecedor");
          exceptions.Add("TbcIntermediadorTransacao|TBC_INTERMEDIADOR_TRANSACAO.ID_FORNECEDOR");
        }

        if (exclusionList.Contains("TBC_INTERMEDIADOR_TRANSACAO.ID_INTERMEDIADOR_TRANSACAO")) {
          exceptions.Add("TbcIntermediadorTransacao|IdIntermediadorTransacao");
          exceptions.Add("TbcIntermediadorTransacao|TBC_INTERMEDIADOR_TRANSACAO.ID_INTERMEDIADOR_TRANSACAO");
        }

        if (exclusionList.Contains("TBC_INTERMEDIADOR_TRANSACAO.INATIVO")) {
          exceptions.Add("TbcIntermediadorTransacao|Inativo");
          exceptions.Add("TbcIntermediadorTransacao|TBC_INTERMEDIADOR_TRANSACAO.INATIVO");
        }

        if (exclusionList.Contains("TBC_INTERMEDIADOR_TRANSACAO.NOME_INTERMEDIADOR")) {
          exceptions.Add("TbcIntermediadorTransacao|NomeIntermediador");
          exceptions.Add("TbcIntermediadorTransacao|TBC_INTERMEDIADOR_TRANSACAO.NOME_INTERMEDIADOR");
        }
      }
      // Added whatever the configuration says; SetTbcIntermediadorTransacaoFilialBusinessFilter
      // matches these two fields with LINQ predicates instead.
      exceptions.Add("TbcIntermediadorTransacaoFilial|CodigoFilial");
      exceptions.Add("TbcIntermediadorTransacaoFilial|null");
      exceptions.Add("TbcIntermediadorTransacaoFilial|CodigoLoja");
      exceptions.Add("TbcIntermediadorTransacaoFilial|null");

      string[] exclusionList2 = this.GetEDM().GetFilteringDisabledList("TBC_INTERMEDIADOR_TRANSACAO_FILIAL");
      if (exclusionList2.Length > 0) {
        if (exclusionList2.Contains("TBC_INTERMEDIADOR_TRANSACAO_FILIAL.ID_FILIAL_PFJ")) {
          exceptions.Add("TbcIntermediadorTransacaoFilial|IdFilialPfj");
          exceptions.Add("TbcIntermediadorTransacaoFilial|TBC_INTERMEDIADOR_TRANSACAO_FILIAL.ID_FILIAL_PFJ");
        }

        if (exclusionList2.Contains("TBC_INTERMEDIADOR_TRANSACAO_FILIAL.ID_GPECON_FILTRO")) {
          exceptions.Add("TbcIntermediadorTransacaoFilial|IdGpeconFiltro");
          exceptions.Add("TbcIntermediadorTransacaoFilial|TBC_INTERMEDIADOR_TRANSACAO_FILIAL.ID_GPECON_FILTRO");
        }

        if (exclusionList2.Contains("TBC_INTERMEDIADOR_TRANSACAO_FILIAL.ID_INTERMEDIADOR_TRANSACAO_FILIAL")) {
          exceptions.Add("TbcIntermediadorTransacaoFilial|IdIntermediadorTransacaoFilial");
          exceptions.Add("TbcIntermediadorTransacaoFilial|TBC_INTERMEDIADOR_TRANSACAO_FILIAL.ID_INTERMEDIADOR_TRANSACAO_FILIAL");
        }

        if (exclusionList2.Contains("TBC_INTERMEDIADOR_TRANSACAO_FILIAL.ID_LOJA")) {
          exceptions.Add("TbcIntermediadorTransacaoFilial|IdLoja");
          exceptions.Add("TbcIntermediadorTransacaoFilial|TBC_INTERMEDIADOR_TRANSACAO_FILIAL.ID_LOJA");
        }

        if (exclusionList2.Contains("TBC_INTERMEDIADOR_TRANSACAO_FILIAL.INATIVO")) {
          exceptions.Add("TbcIntermediadorTransacaoFilial|Inativo");
          exceptions.Add("TbcIntermediadorTransacaoFilial|TBC_INTERMEDIADOR_TRANSACAO_FILIAL.INATIVO");
        }
      }

      return exceptions;
    }

    [Ignore]
    public IQueryable<TbcIntermediadorTransacao> GetTbcIntermediadorTransacaoByEntitySearchId(Guid entitySearchId) {
      // The cached item is indexed as the serialized search at 0 and the J-expression at 1, so it
      // must hold at least two elements.
      var entitySearch = UserServiceHelper.GetEntitySearchFromCache(entitySearchId);
      return this.GetTbcIntermediadorTransacaoByEntitySearch(entitySearch[0],entitySearch[1]);
    }

    [Ignore]
    public IQueryable<TbcIntermediadorTransacaoFilial> GetTbcIntermediadorTransacaoFilialByEntitySearchId(Guid entitySearchId) {
      // Same cache layout: the serialized search at index 0 and the J-expression at index 1.
      var entitySearch = UserServiceHelper.GetEntitySearchFromCache(entitySearchId);
      return this.GetTbcIntermediadorTransacaoFilialByEntitySearch(entitySearch[0],entitySearch[1]);
    }

    [Ignore]
    public IQueryable<TbcIntermediadorTransacao> GetTbcIntermediadorTransacaoByEntitySearchIdNoAssociations(Guid entitySearchId) {
      var entitySearch = UserServiceHelper.GetEntitySearchFromCache(entitySearchId);
      return this.GetTbcIntermediadorTransacaoByEntitySearchNoAssociations(entitySearch[0],entitySearch[1]);
    }

    [Ignore]
    public IQueryable<TbcIntermediadorTransacaoFilial> GetTbcIntermediadorTransacaoFilialByEntitySearchIdNoAssociations(Guid entitySearchId) {
      var entitySearch = UserServiceHelper.GetEntitySearchFromCache(entitySearchId);
      return this.GetTbcIntermediadorTransacaoFilialByEntitySearchNoAssociations(entitySearch[0],entitySearch[1]);
    }

    [Ignore]
    public IQueryable<TbcIntermediadorTransacao> GetTbcIntermediadorTransacaoByExample(TbcIntermediadorTransacao entity) {
      // The search comes from the example entity's values; no J-expression is added.
      List<EntitySearch> entitySearchList = EntitySearch.ReadQueryFromEntityObject(entity);
      string serializedEntitySearch = SerializationManager<List<EntitySearch>>.ObjectToString(entitySearchList);
      return this.GetTbcIntermediadorTransacaoByEntitySearch(serializedEntitySearch,"");
    }

    [Ignore]
    public IQueryable<TbcIntermediadorTransacaoFilial> GetTbcIntermediadorTransacaoFilialByExample(TbcIntermediadorTransacaoFilial entity) {
      // The example entity's values become the search, passed without a J-expression.
      List<EntitySearch> entitySearchList = EntitySearch.ReadQueryFromEntityObject(entity);
      string serializedEntitySearch = SerializationManager<List<EntitySearch>>.ObjectToString(entitySearchList);
      return this.GetTbcIntermediadorTransacaoFilialByEntitySearch(serializedEntitySearch,"");
    }

    [Ignore]
    public IQueryable<TbcIntermediadorTransacao> GetTbcIntermediadorTransacaoByExampleNoAssociations(TbcIntermediadorTransacao entity) {
      List<EntitySearch> entitySearchList = EntitySearch.ReadQueryFromEntityObject(entity);
      string serializedEntitySearch = SerializationManager<List<EntitySearch>>.ObjectToString(entitySearchList);
      return this.GetTbcIntermediadorTransacaoByEntitySearchNoAssociations(serializedEntitySearch,"");
    }

    [Ignore]
    public IQueryable<TbcIntermediadorTransacaoFilial> GetTbcIntermediadorTransacaoFilialByExampleNoAssociations(TbcIntermediadorTransacaoFilial entity) {
      List<EntitySearch> entitySearchList = EntitySearch.ReadQueryFromEntityObject(entity);
      string serializedEntitySearch = SerializationManager<List<EntitySearch>>.ObjectToString(entitySearchList);
      return this.GetTbcIntermediadorTransacaoFilialByEntitySearchNoAssociations(serializedEntitySearch,"");
    }

    [Ignore]
    public TbcIntermediadorTransacao GetTbcIntermediadorTransacaoByKey(int idIntermediadorTransacao) {
      // Example: key 12 gives one search with Field IdIntermediadorTransacao, Operator "==" and
      // Value 12, serialized and run through the NoAssociations variant.
      var entitySearchList = new List<EntitySearch>();
      var entitySearch = new EntitySearch("TbcIntermediadorTransacao");
      entitySearch.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Field, "IdIntermediadorTransacao"));
      entitySearch.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Operator, "=="));
      entitySearch.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Value, idIntermediadorTransacao));
      entitySearchList.Add(entitySearch);
      var serializedEntitySearch = SerializationManager<List<EntitySearch>>.ObjectToString(entitySearchList);
      // FirstOrDefault returns null when no row matches.
      return (from r in this.GetTbcIntermediadorTransacaoByEntitySearchNoAssociations(serializedEntitySearch) select r).FirstOrDefault();
    }

    [Ignore]
    public TbcIntermediadorTransacaoFilial GetTbcIntermediadorTransacaoFilialByKey(int idIntermediadorTransacaoFilial) {
      var entitySearchList = new List<EntitySearch>();
      var entitySearch = new EntitySearch("TbcIntermediadorTransacaoFilial");
      entitySearch.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Field, "IdIntermediadorTransacaoFilial"));
      entitySearch.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Operator, "=="));
      entitySearch.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Value, idIntermediadorTransacaoFilial));
      entitySearchList.Add(entitySearch);
      var serializedEntitySearch = SerializationManager<List<EntitySearch>>.ObjectToString(entitySearchList);
      // Returns null when no child row has that key.
      return (from r in this.GetTbcIntermediadorTransacaoFilialByEntitySearchNoAssociations(serializedEntitySearch) select r).FirstOrDefault();
    }

    [TbcIntermediadorTransacaoQueryCustomAuthorizationAuto]
    [Ignore]
    public IQueryable<TbcIntermediadorTransacao> GetTbcIntermediadorTransacaoByEntitySearch(string serializedEntitySearch, string jEntitySearch="") {
      // Same authorization gate as the other operations, keyed to this method's name.
      if (!this.IsSecure && (this.AuthorizationContext == null || !(this.ServiceContext != null && this.ServiceContext.Operation != null && this.ServiceContext.Operation.Name == "GetTbcIntermediadorTransacaoByEntitySearch"))) {
        var result = new TbcIntermediadorTransacaoQueryCustomAuthorizationAutoAttribute().Authorize(this);
        if (result != System.ComponentModel.DataAnnotations.AuthorizationResult.Allowed) {
          throw new DomainException(result.ErrorMessage);
        }
        this.IsSecure = true;
      }
      // A null or empty string gives an empty list, which ends as the "true" filter.
      List<EntitySearch> entitySearchList = serializedEntitySearch.IsNullOrEmpty() ? new List<EntitySearch>() : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);
      string query = string.Empty;

      List<ObjectParameter> queryParams = new List<ObjectParameter>();

      // Changes the list in place before conversion, so the list later handed to OnSearching is
      // the adjusted one.
      EntitySearch.AdjustExcludedFilters(entitySearchList, GetExcludedFilters());

      List<EntitySearch> convertedEntitySearchList = EntitySearch.ReplaceFieldToFilterDataKey(entitySearchList,
        typeof(TbcIntermediadorTransacao), true);

      DbContextExtensions.GetEntityQueryExpression(convertedEntitySearchList, ref query, queryParams, "");

      // The J-expression shares the parameter list and is joined with " And ": base text A and J
      // text B give "A And B", and with no base text just "B".
      if (!jEntitySearch.IsNullOrEmpty()) {
        var jquery = EntityFilterHelper.JExpressionToEntitySql(this.GetEDM(), jEntitySearch, queryParams);
        if(!jquery.IsNullOrEmpty())
          query=query + (query.IsNullOrEmpty()?"":" And ")+ jquery;
      }
      
      if (query.IsNullOrEmpty())
        query = "true";

      var queryResult = from entity0 in this.DbContext.TBC_INTERMEDIADOR_TRANSACAO.Where(query, queryParams.ToArray())
                        select new TbcIntermediadorTransacao() {
                          CnpjIntermediador = entity0.CNPJ_INTERMEDIADOR,
                          ExIdIntermediadorTransacao = entity0.EX_ID_INTERMEDIADOR_TRANSACAO,
                          IdCadIntermediador = entity0.ID_CAD_INTERMEDIADOR,
                          IdFornecedor = entity0.ID_FORNECEDOR,
                          IdIntermediadorTransacao = entity0.ID_INTERMEDIADOR_TRANSACAO,
                          Inativo = entity0.INATIVO,
                          NomeIntermediador = entity0.NOME_INTERMEDIADOR
                        };

      // Receives the adjusted but unconverted search list.
      TbcIntermediadorTransacao.OnSearching(ref queryResult, false, entitySearchList);

      return queryResult;
    }

    [TbcIntermediadorTransacaoFilialQueryCustomAuthorizationAuto]
    [Ignore]
    public IQueryable<TbcIntermediadorTransacaoFilial> GetTbcIntermediadorTransacaoFilialByEntitySearch(string serializedEntitySearch, string jEntitySearch="") {
      if (!this.IsSecure && (this.AuthorizationContext == null || !(this.ServiceContext != null && this.ServiceContext.Operation != null && this.ServiceContext.Operation.Name == "GetTbcIntermediadorTransacaoFilialByEntitySearch"))) {
        var result = new TbcIntermediadorTransacaoFilialQueryCustomAuthorizationAutoAttribute().Authorize(this);
        if (result != System.ComponentModel.DataAnnotations.AuthorizationResult.Allowed) {
          throw new DomainException(result.ErrorMessage);
        }
        this.IsSecure = true;
      }
      // A null or empty string gives an empty list.
      List<EntitySearch> entitySearchList = serializedEntitySearch.IsNullOrEmpty() ? new List<EntitySearch>() : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);
      string query = string.Empty;

      List<ObjectParameter> queryParams = new List<ObjectParameter>();

      EntitySearch.AdjustExcludedFilters(entitySearchList, GetExcludedFilters());

      List<EntitySearch> convertedEntitySearchList = EntitySearch.ReplaceFieldToFilterDataKey(entitySearchList,
        typeof(TbcIntermediadorTransacaoFilial), true);

      DbContextExtensions.GetEntityQueryExpression(convertedEntitySearchList, ref query, queryParams, "");

      if (!jEntitySearch.IsNullOrEmpty()) {
        var jquery = EntityFilterHelper.JExpressionToEntitySql(this.GetEDM(), jEntitySearch, queryParams);
        if(!jquery.IsNullOrEmpty())
          query=query + (query.IsNullOrEmpty()?"":" And ")+ jquery;
      }
      
      if (query.IsNullOrEmpty())
        query = "true";

      // Unlike the parent query, the hook receives the filter text and parameters and builds the
      // child query itself.
      var queryResult = from entity0 in TbcIntermediadorTransacaoFilial.OnSearchingReplacement(this.DbContext, query, queryParams, entitySearchList)
                        select entity0;

      return queryResult;
    }

    [TbcIntermediadorTransacaoQueryCustomAuthorizationAuto]
    [Ignore]
    public IQueryable<TbcIntermediadorTransacao> GetTbcIntermediadorTransacaoByEntitySearchNoAssociations(string serializedEntitySearch, string jEntitySearch="") {
      if (!this.IsSecure && (this.AuthorizationContext == null || !(this.ServiceContext != null && this.ServiceContext.Operation != null && this.ServiceContext.Operation.Name == "GetTbcIntermediadorTransacaoByEntitySearchNoAssociations"))) {
        var result = new TbcIntermediadorTransacaoQueryCustomAuthorizationAutoAttribute().Authorize(this);
        if (result != System.ComponentModel.DataAnnotations.AuthorizationResult.Allowed) {
          throw new DomainException(result.ErrorMessage);
        }
        this.IsSecure = true;
      }
      // A null or empty string gives an empty list, which ends as the "true" filter.
      List<EntitySearch> entitySearchList = serializedEntitySearch.IsNullOrEmpty() ? new List<EntitySearch>() : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);
      string query = string.Empty;

      List<ObjectParameter> queryParams = new List<ObjectParameter>();

      // The excluded fields are removed from the list in place before conversion.
      EntitySearch.AdjustExcludedFilters(entitySearchList, GetExcludedFilters());

      List<EntitySearch> convertedEntitySearchList = EntitySearch.ReplaceFieldToFilterDataKey(entitySearchList,
        typeof(TbcIntermediadorTransacao), true);

      DbContextExtensions.GetEntityQueryExpression(convertedEntitySearchList, ref query, queryParams, "");

      if (!jEntitySearch.IsNullOrEmpty()) {
        var jquery = EntityFilterHelper.JExpressionToEntitySql(this.GetEDM(), jEntitySearch, queryParams);
        if(!jquery.IsNullOrEmpty())
          query=query + (query.IsNullOrEmpty()?"":" And ")+ jquery;
      }
      
      if (query.IsNullOrEmpty())
        query = "true";

      var queryResult = from entity0 in this.DbContext.TBC_INTERMEDIADOR_TRANSACAO.Where(query, queryParams.ToArray())
                        select new TbcIntermediadorTransacao() {
                          CnpjIntermediador = entity0.CNPJ_INTERMEDIADOR,
                          ExIdIntermediadorTransacao = entity0.EX_ID_INTERMEDIADOR_TRANSACAO,
                          IdCadIntermediador = entity0.ID_CAD_INTERMEDIADOR,
                          IdFornecedor = entity0.ID_FORNECEDOR,
                          IdIntermediadorTransacao = entity0.ID_INTERMEDIADOR_TRANSACAO,
                          Inativo = entity0.INATIVO,
                          NomeIntermediador = entity0.NOME_INTERMEDIADOR
                        };

      // Passes true, where GetTbcIntermediadorTransacaoByEntitySearch passes false.
      TbcIntermediadorTransacao.OnSearching(ref queryResult, true, entitySearchList);

      return queryResult;
    }

    [TbcIntermediadorTransacaoFilialQueryCustomAuthorizationAuto]
    [Ignore]
    public IQueryable<TbcIntermediadorTransacaoFilial> GetTbcIntermediadorTransacaoFilialByEntitySearchNoAssociations(string serializedEntitySearch, string jEntitySearch="") {
      if (!this.IsSecure && (this.AuthorizationContext == null || !(this.ServiceContext != null && this.ServiceContext.Operation != null && this.ServiceContext.Operation.Name == "GetTbcIntermediadorTransacaoFilialByEntitySearchNoAssociations"))) {
        var result = new TbcIntermediadorTransacaoFilialQueryCustomAuthorizationAutoAttribute().Authorize(this);
        if (result != System.ComponentModel.DataAnnotations.AuthorizationResult.Allowed) {
          throw new DomainException(result.ErrorMessage);
        }
        this.IsSecure = true;
      }
      // A null or empty string gives an empty list.
      List<EntitySearch> entitySearchList = serializedEntitySearch.IsNullOrEmpty() ? new List<EntitySearch>() : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);
      string query = string.Empty;

      List<ObjectParameter> queryParams = new List<ObjectParameter>();

      EntitySearch.AdjustExcludedFilters(entitySearchList, GetExcludedFilters());

      List<EntitySearch> convertedEntitySearchList = EntitySearch.ReplaceFieldToFilterDataKey(entitySearchList,
        typeof(TbcIntermediadorTransacaoFilial), true);

      DbContextExtensions.GetEntityQueryExpression(convertedEntitySearchList, ref query, queryParams, "");

      if (!jEntitySearch.IsNullOrEmpty()) {
        var jquery = EntityFilterHelper.JExpressionToEntitySql(this.GetEDM(), jEntitySearch, queryParams);
        if(!jquery.IsNullOrEmpty())
          query=query + (query.IsNullOrEmpty()?"":" And ")+ jquery;
      }
      
      if (query.IsNullOrEmpty())
        query = "true";

      // The hook receives the filter text, parameters and search list and builds the query.
      var queryResult = from entity0 in TbcIntermediadorTransacaoFilial.OnSearchingReplacement(this.DbContext, query, queryParams, entitySearchList)
                        select entity0;

      return queryResult;
    }

    /// <summary>
    /// For each search on TbcIntermediadorTransacaoFilial, finds a Field naming CodigoFilial or
    /// CodigoLoja followed by an Operator and a Value, and adds a LINQ predicate. Like becomes
    /// Contains for "%abc%", EndsWith for "%abc" and StartsWith for "abc%" or "abc".
    /// </summary>
    [Ignore]
    private void SetTbcIntermediadorTransacaoFilialBusinessFilter(ref IQueryable<TbcIntermediadorTransacaoFilial> query, List<EntitySearch> entitySearchList) {

      if (entitySearchList.Count > 0) {
        int idx;
        string opr;
        object value;

        #region "TbcIntermediadorTransacaoFilial"

        foreach (var search in entitySearchList.Where(e => e.EntityName == "TbcIntermediadorTransacaoFilial")) {
          #region "CodigoFilial"
          foreach (var expression in search.Expressions.Where(e => e.Name == "Field" && e.Value.ToString().InList("CodigoFilial", "null"))) {
            idx = search.Expressions.IndexOf(expression);

            // The Field needs two more expressions after it; a Field at the end of the list is
            // skipped.
            if (idx + 2 < search.Expressions.Count) {

              if (search.Expressions[idx + 1].Name == "Operator" && search.Expressions[idx + 2].Name == "Value") {

                opr = search.Expressions[idx + 1].Value.ToString();
                value = search.Expressions[idx + 2].Value;

                // A null or empty value adds no predicate for this Field.
                if (value.IsNullOrEmpty()) continue;

                if (opr == "Like") {

                  string tmpPercentRemover = value.ToString();

                  // Every % is removed, including interior ones; a lone "%" matches both tests and
                  // becomes Contains with an empty string.
                  if (tmpPercentRemover.Right(1) == "%" && tmpPercentRemover.Left(1) == "%") {
                    tmpPercentRemover = tmpPercentRemover.Replace("%", "");
                    opr = "Contains";
                  } else if (tmpPercentRemover.Left(1) == "%") {
                    tmpPercentRemover = tmpPercentRemover.Replace("%", "");
                    opr = "EndsWith";
                  } else {
                    tmpPercentRemover = tmpPercentRemover.Replace("%", "");
                    opr = "StartsWith";
                  }

                  value = tmpPercentRemover;
                }

                // Any operator other than the five listed adds nothing.
                switch (opr) {
                  case "==":
                    // The value must be a string; any other type throws InvalidCastException.
                    string tmpCodigoFilial1 = (string)value;
                    // Each case copies the value into its own local, so each lambda keeps its own
                    // value.
                    query = query.Where(r => r.CodigoFilial == tmpCodigoFilial1);
                    break;
                  case "!=":
                    string tmpCodigoFilial2 = (string)value;
                    query = query.Where(r => r.CodigoFilial != tmpCodigoFilial2);
                    break;
                  case "Contains":
                    string tmpCodigoFilial7 = (string)value;
                    query = query.Where(r => r.CodigoFilial.Contains(tmpCodigoFilial7));
                    break;
                  case "StartsWith":
                    string tmpCodigoFilial8 = (string)value;
                    query = query.Where(r => r.CodigoFilial.StartsWith(tmpCodigoFilial8));
                    break;
                  case "EndsWith":
                    string tmpCodigoFilial9 = (string)value;
                    query = query.Where(r => r.CodigoFilial.EndsWith(tmpCodigoFilial9));
                    break;
                }
              }
            }
          }
          #endregion
          #region "CodigoLoja"
          // Same steps as the CodigoFilial block, applied to CodigoLoja.
          foreach (var expression in search.Expressions.Where(e => e.Name == "Field" && e.Value.ToString().InList("CodigoLoja", "null"))) {
            idx = search.Expressions.IndexOf(expression);

            if (idx + 2 < search.Expressions.Count) {

              if (search.Expressions[idx + 1].Name == "Operator" && search.Expressions[idx + 2].Name == "Value") {

                opr = search.Expressions[idx + 1].Value.ToString();
                value = search.Expressions[idx + 2].Value;

                if (value.IsNullOrEmpty()) continue;

                // Same % handling: both ends give Contains, a leading % gives EndsWith, anything
                // else StartsWith.
                if (opr == "Like") {

                  string tmpPercentRemover = value.ToString();

                  if (tmpPercentRemover.Right(1) == "%" && tmpPercentRemover.Left(1) == "%") {
                    tmpPercentRemover = tmpPercentRemover.Replace("%", "");
                    opr = "Contains";
                  } else if (tmpPercentRemover.Left(1) == "%") {
                    tmpPercentRemover = tmpPercentRemover.Replace("%", "");
                    opr = "EndsWith";
                  } else {
                    tmpPercentRemover = tmpPercentRemover.Replace("%", "");
                    opr = "StartsWith";
                  }

                  value = tmpPercentRemover;
                }

                switch (opr) {
                  case "==":
                    // A non-string value throws InvalidCastException here too.
                    string tmpCodigoLoja1 = (string)value;
                    query = query.Where(r => r.CodigoLoja == tmpCodigoLoja1);
                    break;
                  case "!=":
                    string tmpCodigoLoja2 = (string)value;
                    query = query.Where(r => r.CodigoLoja != tmpCodigoLoja2);
                    break;
                  case "Contains":
                    string tmpCodigoLoja7 = (string)value;
                    query = query.Where(r => r.CodigoLoja.Contains(tmpCodigoLoja7));
                    break;
                  case "StartsWith":
                    string tmpCodigoLoja8 = (string)value;
                    query = query.Where(r => r.CodigoLoja.StartsWith(tmpCodigoLoja8));
                    break;
                  case "EndsWith":
                    string tmpCodigoLoja9 = (string)value;
                    query = query.Where(r => r.CodigoLoja.EndsWith(tmpCodigoLoja9));
                    break;
                }
              }
            }
          }
          #endregion
        }

        #endregion

      }
    }

    [TbcIntermediadorTransacaoQueryCustomAuthorizationAuto]
    [Ignore]
    public IQueryable<TbcIntermediadorTransacao> GetPagedTbcIntermediadorTransacao(string serializedEntitySearch, int skip, int take, string jEntitySearch="") {
      // Same authorization gate, keyed to this method's name.
      if (!this.IsSecure && (this.AuthorizationContext == null || !(this.ServiceContext != null && this.ServiceContext.Operation != null && this.ServiceContext.Operation.Name == "GetPagedTbcIntermediadorTransacao"))) {
        var result = new TbcIntermediadorTransacaoQueryCustomAuthorizationAutoAttribute().Authorize(this);
        if (result != System.ComponentModel.DataAnnotations.AuthorizationResult.Allowed) {
          throw new DomainException(result.ErrorMessage);
        }
        this.IsSecure = true;
      }
      // A null or empty string gives an empty list and so the "true" filter.
      List<EntitySearch> entitySearchList = serializedEntitySearch.IsNullOrEmpty() ? new List<EntitySearch>() : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);
      string query = string.Empty;

      List<ObjectParameter> queryParams = new List<ObjectParameter>();

      EntitySearch.AdjustExcludedFilters(entitySearchList, GetExcludedFilters());

      List<EntitySearch> convertedEntitySearchList = EntitySearch.ReplaceFieldToFilterDataKey(entitySearchList,
        typeof(TbcIntermediadorTransacao), true);

      DbContextExtensions.GetEntityQueryExpression(convertedEntitySearchList, ref query, queryParams, "");

      if (!jEntitySearch.IsNullOrEmpty()) {
        var jquery = EntityFilterHelper.JExpressionToEntitySql(this.GetEDM(), jEntitySearch, queryParams);
        if(!jquery.IsNullOrEmpty())
          query=query + (query.IsNullOrEmpty()?"":" And ")+ jquery;
      }
      
      if (query.IsNullOrEmpty())
        query = "true";

      // LINQ to Entities only supports Skip on ordered input, hence the ordering by key first;
      // skip 20 and take 10 return rows 21 to 30 in key order.
      var queryResult = (from entity0 in this.DbContext.TBC_INTERMEDIADOR_TRANSACAO.Where(query, queryParams.ToArray())
              orderby entity0.ID_INTERMEDIADOR_TRANSACAO
              select new TbcIntermediadorTransacao() {
                CnpjIntermediador = entity0.CNPJ_INTERMEDIADOR,
                ExIdIntermediadorTransacao = entity0.EX_ID_INTERMEDIADOR_TRANSACAO,
                IdCadIntermediador = entity0.ID_CAD_INTERMEDIADOR,
                IdFornecedor = entity0.ID_FORNECEDOR,
                IdIntermediadorTransacao = entity0.ID_INTERMEDIADOR_TRANSACAO,
                Inativo = entity0.INATIVO,
                NomeIntermediador = entity0.NOME_INTERMEDIADOR
                      }).Skip<TbcIntermediadorTransacao>(skip).Take<TbcIntermediadorTransacao>(take);

      // The hook receives the already paged query, with true as its flag.
      TbcIntermediadorTransacao.OnSearching(ref queryResult, true, entitySearchList);

      return queryResult;
    }

    [TbcIntermediadorTransacaoFilialQueryCustomAuthorizationAuto]
    [Ignore]
    public IQueryable<TbcIntermediadorTransacaoFilial> GetPagedTbcIntermediadorTransacaoFilial(string serializedEntitySearch, int skip, int take, string jEntitySearch="") {
      if (!this.IsSecure && (this.AuthorizationContext == null || !(this.ServiceContext != null && this.ServiceContext.Operation != null && this.ServiceContext.Operation.Name == "GetPagedTbcIntermediadorTransacaoFilial"))) {
        var result = new TbcIntermediadorTransacaoFilialQueryCustomAuthorizationAutoAttribute().Authorize(this);
        if (result != System.ComponentModel.DataAnnotations.AuthorizationResult.Allowed) {
          throw new DomainException(result.ErrorMessage);
        }
        this.IsSecure = true;
      }
      // A null or empty string gives an empty list.
      List<EntitySearch> entitySearchList = serializedEntitySearch.IsNullOrEmpty() ? new List<EntitySearch>() : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);
      string query = string.Empty;

      List<ObjectParameter> queryParams = new List<ObjectParameter>();

      EntitySearch.AdjustExcludedFilters(entitySearchList, GetExcludedFilters());

      List<EntitySearch> convertedEntitySearchList = EntitySearch.ReplaceFieldToFilterDataKey(entitySearchList,
        typeof(TbcIntermediadorTransacaoFilial), true);

      DbContextExtensions.GetEntityQueryExpression(convertedEntitySearchList, ref query, queryParams, "");

      if (!jEntitySearch.IsNullOrEmpty()) {
        var jquery = EntityFilterHelper.JExpressionToEntitySql(this.GetEDM(), jEntitySearch, queryParams);
        if(!jquery.IsNullOrEmpty())
          query=query + (query.IsNullOrEmpty()?"":" And ")+ jquery;
      }
      
      if (query.IsNullOrEmpty())
        query = "true";

      // Ordering by IdIntermediadorTransacaoFilial gives Skip the sorted input it needs.
      var queryResult = (from entity0 in TbcIntermediadorTransacaoFilial.OnSearchingReplacement(this.DbContext, query, queryParams, entitySearchList)
                        orderby entity0.IdIntermediadorTransacaoFilial
                        select entity0).Skip<TbcIntermediadorTransacaoFilial>(skip).Take<TbcIntermediadorTransacaoFilial>(take);

      return queryResult;
    }

    [Ignore]
    public int GetTbcIntermediadorTransacaoCounting(string serializedEntitySearch) {
      // Only the serialized search is used; there is no J-expression parameter.
      List<EntitySearch> entitySearchList = serializedEntitySearch.IsNullOrEmpty() ? new List<EntitySearch>() : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);
      string query = string.Empty;
      List<ObjectParameter> queryParams = new List<ObjectParameter>();

      EntitySearch.AdjustExcludedFilters(entitySearchList, GetExcludedFilters());

      List<EntitySearch> convertedEntitySearchList = EntitySearch.ReplaceFieldToFilterDataKey(entitySearchList,
        typeof(TbcIntermediadorTransacao), true);

      DbContextExtensions.GetEntityQueryExpression(convertedEntitySearchList, ref query, queryParams, "");

      if (query.IsNullOrEmpty())
        query = "true";

      // Counts straight from the entity set; the OnSearching hook the query methods apply is not
      // applied here.
      return (from entity0 in this.DbContext.TBC_INTERMEDIADOR_TRANSACAO.Where(query, queryParams.ToArray())
              select 1).Count();
    }

    [Ignore]
    public int GetTbcIntermediadorTransacaoFilialCounting(string serializedEntitySearch) {
      // A null or empty string gives an empty list and so the "true" filter.
      List<EntitySearch> entitySearchList = serializedEntitySearch.IsNullOrEmpty() ? new List<EntitySearch>() : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);
      string query = string.Empty;
      List<ObjectParameter> queryParams = new List<ObjectParameter>();

      EntitySearch.AdjustExcludedFilters(entitySearchList, GetExcludedFilters());

      List<EntitySearch> convertedEntitySearchList = EntitySearch.ReplaceFieldToFilterDataKey(entitySearchList,
        typeof(TbcIntermediadorTransacaoFilial), true);

      DbContextExtensions.GetEntityQueryExpression(convertedEntitySearchList, ref query, queryParams, "");

      if (query.IsNullOrEmpty())
        query = "true";

      // Counts rows of the TBC_INTERMEDIADOR_TRANSACAO_FILIAL set itself, not the query built by
      // OnSearchingReplacement.
      return (from entity in this.DbContext.TBC_INTERMEDIADOR_TRANSACAO_FILIAL.Where(query, queryParams.ToArray())
              let entityAl1 = entity.TBC_INTERMEDIADOR_TRANSACAO
              select 1).Count();
    }

    [TbcIntermediadorTransacaoUpdateCustomAuthorizationAuto]
    [Update]
    public void UpdateTbcIntermediadorTransacao(TbcIntermediadorTransacao entity) {
      // Same gate as the queries, keyed to this update method.
      if (!this.IsSecure && (this.AuthorizationContext == null || !(this.ServiceContext != null && this.ServiceContext.Operation != null && this.ServiceContext.Operation.Name == "UpdateTbcIntermediadorTransacao"))) {
        var result = new TbcIntermediadorTransacaoUpdateCustomAuthorizationAutoAttribute().Authorize(this);
        if (result != System.ComponentModel.DataAnnotations.AuthorizationResult.Allowed) {
          throw new DomainException(result.ErrorMessage);
        }
        this.IsSecure = true;
      }

      // Applies the change to the context with no original entity and no parent; the save happens
      // later in PersistChangeSet.
      entity.ApplyChanges(this.DbContext, null, ChangeOperation.Update, null);
    }

    [TbcIntermediadorTransacaoInsertCustomAuthorizationAuto]
    [Insert]
    public void InsertTbcIntermediadorTransacao(TbcIntermediadorTransacao entity) {
      if (!this.IsSecure && (this.AuthorizationContext == null || !(this.ServiceContext != null && this.ServiceContext.Operation != null && this.ServiceContext.Operation.Name == "InsertTbcIntermediadorTransacao"))) {
        var result = new TbcIntermediadorTransacaoInsertCustomAuthorizationAutoAttribute().Authorize(this);
        if (result != System.ComponentModel.DataAnnotations.AuthorizationResult.Allowed) {
          throw new DomainException(result.ErrorMessage);
        }
        this.IsSecure = true;
      }

      // Registers the insert in the context; Submit refreshes the key after saving.
      entity.ApplyChanges(this.DbContext, null, ChangeOperation.Insert, null);
    }

    [TbcIntermediadorTransacaoDeleteCustomAuthorizationAuto]
    [Delete]
    public void DeleteTbcIntermediadorTransacao(TbcIntermediadorTransacao entity) {
      if (!this.IsSecure && (this.AuthorizationContext == null || !(this.ServiceContext != null && this.ServiceContext.Operation != null && this.ServiceContext.Operation.Name == "DeleteTbcIntermediadorTransacao"))) {
        var result = new TbcIntermediadorTransacaoDeleteCustomAuthorizationAutoAttribute().Authorize(this);
        if (result != System.ComponentModel.DataAnnotations.AuthorizationResult.Allowed) {
          throw new DomainException(result.ErrorMessage);
        }
        this.IsSecure = true;
      }

      // Registers the delete; the row is removed when PersistChangeSet saves.
      entity.ApplyChanges(this.DbContext, null, ChangeOperation.Delete, null);
    }

    [TbcIntermediadorTransacaoFilialUpdateCustomAuthorizationAuto]
    [Update]
    public void UpdateTbcIntermediadorTransacaoFilial(TbcIntermediadorTransacaoFilial entity) {
      if (!this.IsSecure && (this.AuthorizationContext == null || !(this.ServiceContext != null && this.ServiceContext.Operation != null && this.ServiceContext.Operation.Name == "UpdateTbcIntermediadorTransacaoFilial"))) {
        var result = new TbcIntermediadorTransacaoFilialUpdateCustomAuthorizationAutoAttribute().Authorize(this);
        if (result != System.ComponentModel.DataAnnotations.AuthorizationResult.Allowed) {
          throw new DomainException(result.ErrorMessage);
        }
        this.IsSecure = true;
      }

      // The change is applied when the parent is null, when there is no change set, or when the
      // parent's recorded operation is not Delete. Short-circuiting keeps GetChangeOperation from
      // being called on a null change set.
      if (!(!entity.TbcIntermediadorTransacao.IsNull() && !this.ChangeSet.IsNull()) || !(this.ChangeSet.GetChangeOperation(entity.TbcIntermediadorTransacao) == ChangeOperation.Delete)) {
        // The parent is passed as the fourth argument to ApplyChanges.
        entity.ApplyChanges(this.DbContext, null, ChangeOperation.Update, entity.TbcIntermediadorTransacao);
      }
    }

    [TbcIntermediadorTransacaoFilialInsertCustomAuthorizationAuto]
    [Insert]
    public void InsertTbcIntermediadorTransacaoFilial(TbcIntermediadorTransacaoFilial entity) {
      if (!this.IsSecure && (this.AuthorizationContext == null || !(this.ServiceContext != null && this.ServiceContext.Operation != null && this.ServiceContext.Operation.Name == "InsertTbcIntermediadorTransacaoFilial"))) {
        var result = new TbcIntermediadorTransacaoFilialInsertCustomAuthorizationAutoAttribute().Authorize(this);
        if (result != System.ComponentModel.DataAnnotations.AuthorizationResult.Allowed) {
          throw new DomainException(result.ErrorMessage);
        }
        this.IsSecure = true;
      }

      // Skipped when the parent is marked Delete in the same change set, and applied in every
      // other case.
      if (!(!entity.TbcIntermediadorTransacao.IsNull() && !this.ChangeSet.IsNull()) || !(this.ChangeSet.GetChangeOperation(entity.TbcIntermediadorTransacao) == ChangeOperation.Delete)) {
        entity.ApplyChanges(this.DbContext, null, ChangeOperation.Insert, entity.TbcIntermediadorTransacao);
      }
    }

    [TbcIntermediadorTransacaoFilialDeleteCustomAuthorizationAuto]
    [Delete]
    public void DeleteTbcIntermediadorTransacaoFilial(TbcIntermediadorTransacaoFilial entity) {
      if (!this.IsSecure && (this.AuthorizationContext == null || !(this.ServiceContext != null && this.ServiceContext.Operation != null && this.ServiceContext.Operation.Name == "DeleteTbcIntermediadorTransacaoFilial"))) {
        var result = new TbcIntermediadorTransacaoFilialDeleteCustomAuthorizationAutoAttribute().Authorize(this);
        if (result != System.ComponentModel.DataAnnotations.AuthorizationResult.Allowed) {
          throw new DomainException(result.ErrorMessage);
        }
        this.IsSecure = true;
      }

      // A child whose parent is marked Delete in the same change set is not deleted on its own
      // here.
      if (!(!entity.TbcIntermediadorTransacao.IsNull() && !this.ChangeSet.IsNull()) || !(this.ChangeSet.GetChangeOperation(entity.TbcIntermediadorTransacao) == ChangeOperation.Delete)) {
        entity.ApplyChanges(this.DbContext, null, ChangeOperation.Delete, entity.TbcIntermediadorTransacao);
      }
    }
    }
}
