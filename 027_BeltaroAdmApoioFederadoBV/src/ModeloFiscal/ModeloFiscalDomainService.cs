/*
 * Serves fiscal model records (LcfModeloFiscal) to remote clients and accepts their inserts,
 * updates and deletes through the RIA Services DomainService pipeline. Read methods turn a
 * serialized EntitySearch list, and optionally a jEntitySearch clause, into an Entity SQL filter
 * on LCF_MODELO_FISCAL, join each row to its GEO_PAIS country and project the result into
 * LcfModeloFiscal; a separate lookup does the same for GEO_PAIS alone. Writes enter through
 * SaveEntities, SubmitData or a client call to Submit. Submit runs OnSavingChanges, then the base
 * Submit, which calls the Insert/Update/Delete methods and then PersistChangeSet to open a
 * transaction and save. Instance state shared across these calls includes the lazily created
 * context, the IsSecure flag, the open transactionScope and the key-mapping list.
 */
namespace Beltaro.Adm.Apoio.Federado.BV.ModeloFiscal
{
    using System;
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.ComponentModel.DataAnnotations;
    using System.Data.Entity;
    using System.Data.Entity.Core;
    using System.Data.Entity.Core.Objects;
    using System.Data.Entity.Infrastructure;
    using System.Linq;
    using System.Reflection;
    using System.ServiceModel.DomainServices;
    using System.ServiceModel.DomainServices.Hosting;
    using System.ServiceModel.DomainServices.Server;
    using System.Transactions;
    using Beltaro.Data;
    using Beltaro.Federado.BM;
    using Beltaro.Tools;
    using Beltaro.LinqExtensions;

    
    
    /// <summary>
    /// Exposed to clients by EnableClientAccess; IDataServiceContext lets other server code drive
    /// the same context, change pipeline and queries without a client request.
    /// </summary>
    [EnableClientAccess()]
    [DomainIdentifierAttribute("ProcessorOverviewModeloFiscalDomainService", CodeProcessor = typeof(Beltaro.Tools.MethodPatchingCodeProcessor))]
        public class ModeloFiscalDomainService : DomainService, IDataServiceContext
        {
            /// <summary>
            /// Guards Initialize(DomainServiceContext) so the base initialization and
            /// authorization-context setup run at most once per instance.
            /// </summary>
            private bool _isInitialized;
            /// <summary>
            /// Passed to BeltaroFederado only when DbContext creates the context itself; the
            /// convenience constructors leave it as an empty string.
            /// </summary>
            private string connectionString;
            /// <summary>
            /// Static, so one resolved helper is shared by every instance of this service.
            /// </summary>
            private static ISecurityHelper _securityHelper;
            /// <summary>
            /// Set only inside the DbContext getter when it builds a new context, so it stays false
            /// until then and stays false for an instance constructed with a ready-made context.
            /// </summary>
            private bool _hasGpeconControl;
            /// <summary>
            /// Identifica se a implementação dos métodos de consulta re associações já verificou o consumo de autorização 
            /// </summary>
            public bool IsSecure { get; set; }
            /// <summary>
            /// Header enviado pelo cliente do serviço
            /// </summary>
            public Dictionary<string, string> Headers { get; set; }
            /// <summary>
            /// Helper de segurança que fornece implementações para as políticas da arquitetura Beltaro
            /// </summary>
            [Ignore()]
            private static ISecurityHelper SecurityHelper
            {
                get
                {
                    // A failed resolution is swallowed and leaves the field null, so the lookup is
                    // tried again on the next access.
                    if (_securityHelper == null)
                    {
                        try { _securityHelper = Beltaro.Tools.ImplementationHelper<ISecurityHelper>.GetInstance("SecurityHelper", "Beltaro.Business.Tools"); }
                        catch { }
                    }
                    // May still be null; CurrentIdBeltaro and CurrentIdGpEcon test for that and
                    // fall back to 0.
                    return _securityHelper;
                }
            }

            /// <summary>
            /// Reads false until DbContext has been touched at least once, because the value is
            /// computed only when the context is created.
            /// </summary>
            public bool HasGpeconControl
            {
                get
                {
                    return this._hasGpeconControl;
                }
            }

            private BeltaroFederado _dbContext;
            /// <summary>
            /// The context is created on first access and reused for the life of the instance;
            /// Dispose releases it.
            /// </summary>
            protected BeltaroFederado DbContext
            {
                get
                {
                    if (this._dbContext == null)
                    {

                        // Headers are handed over here at creation, so changes made to Headers
                        // afterwards do not reach an existing context. Example for the flag below:
                        // IdGpecon 5 and IdBeltaro 5 gives true for a user who is not
                        // multi-Gpecon, but false for a multi-Gpecon user; IdGpecon 0 always gives
                        // false.
                        this._dbContext = new BeltaroFederado(this.connectionString, this.Headers);
                        ((IObjectContextAdapter)this._dbContext).ObjectContext.CommandTimeout = 180;

                        // True when IdGpecon is positive and either the user is not multi-Gpecon
                        // or IdGpecon differs from IdBeltaro.
                        this._hasGpeconControl = (!this._dbContext.IsUserMultiGpecon || this._dbContext.IdGpecon != this._dbContext.IdBeltaro) && this._dbContext.IdGpecon > 0;
                    }
                    return this._dbContext;
                }
            }

            /// <summary>
            /// Returns the full assembly name of the assembly that holds the BeltaroFederado model
            /// type.
            /// </summary>
            public string GetModelAssemblyName()
            {
                return typeof(BeltaroFederado).Assembly.FullName;
            }

            /// <summary>
            /// Reading this property creates the context if it does not exist yet.
            /// </summary>
            public Database Database
            {
                get
                {
                    return DbContext.Database;
                }
            }


            /// <summary>
            /// All convenience constructors delegate to the three-argument one; a null context
            /// there means one is built lazily from the connection string.
            /// </summary>
            public ModeloFiscalDomainService()
            : this("", null as BeltaroFederado, null)
            {
            }

            public ModeloFiscalDomainService(string connectionString)
            : this(connectionString, null as BeltaroFederado, null)
            {
            }

            public ModeloFiscalDomainService(Dictionary<string, string> headers)
            : this("", null as BeltaroFederado, headers)
            {
            }

            public ModeloFiscalDomainService(BeltaroFederado dataContext, Dictionary<string, string> headers)
            : this("", dataContext, headers)
            {
            }

            bool[] _trueMetaCondition = new bool[] { true };
            bool[] _falseMetaCondition = new bool[0];
            /// <summary>
            /// True only while SaveEntities is inside its Submit call; it makes Submit capture keys
            /// before saving and record DataKeyMapping entries afterwards.
            /// </summary>
            bool _controlKeyMapping = false;
            /// <summary>
            /// SaveEntities returns this same list instance and clears it at the start of every
            /// call, so a caller that keeps the list sees it emptied by the next SaveEntities.
            /// </summary>
            List<DataKeyMapping> _keyMappings = new List<DataKeyMapping>();
            /// <summary>
            /// The last change set that entered Submit, exposed through GetChangeSet; null before
            /// any submission.
            /// </summary>
            ChangeSet currentChangeSet = null;
            /// <summary>
            /// Created by PersistChangeSet and completed or disposed by Submit, which also resets
            /// it to null so each submission starts without a scope.
            /// </summary>
            TransactionScope transactionScope = null;

            /// <summary>
            /// A supplied dataContext is owned from here on: Dispose disposes it together with this
            /// service.
            /// </summary>
            public ModeloFiscalDomainService(string connectionString, BeltaroFederado dataContext, Dictionary<string, string> headers)
            {
                this.connectionString = connectionString;
                Headers = headers;
                _dbContext = dataContext;
            }

            /// <summary>
            /// Shorthand for SaveEntities with key mapping switched on.
            /// </summary>
            [Ignore()]
            public List<DataKeyMapping> SaveEntities(List<ChangeSetEntry> changeSetEntries)
            {
                return SaveEntities(changeSetEntries, true);
            }

            [Ignore()]
            public List<DataKeyMapping> SaveEntities(List<ChangeSetEntry> changeSetEntries, bool ctrlKeyMapping)
            {
                // An empty list returns null instead of an empty mapping list and skips
                // initialization; a null list throws NullReferenceException on Count.
                if (changeSetEntries.Count == 0) return null;

                this.Initialize();
                _keyMappings.Clear();
                // The flag must be set before Submit because Submit reads it to decide whether to
                // capture pre-save keys, and it is reset afterwards so direct Submit calls do not
                // record mappings.
                this._controlKeyMapping = ctrlKeyMapping;
                this.Submit(new ChangeSet(changeSetEntries));
                this._controlKeyMapping = false;
                return _keyMappings;
            }

            /// <summary>
            /// Counts by running Count on the query, which for a LINQ to Entities query is
            /// evaluated in the database.
            /// </summary>
            protected override int Count<T>(IQueryable<T> query) { return query.Count(); }

            /// <summary>
            /// Runs only once per instance; later calls with a different context are ignored.
            /// </summary>
            public override void Initialize(DomainServiceContext context)
            {
                if (!_isInitialized)
                {
                    base.Initialize(context);
                    // The authorization context is created here; the query and change methods use
                    // its presence to decide whether the framework already authorized the current
                    // operation.
                    this.AuthorizationContext = this.CreateAuthorizationContext();
                    ((IObjectContextAdapter)DbContext).ObjectContext.ContextOptions.ProxyCreationEnabled = false;
                    // Touching DbContext on the line above creates the context if needed, which
                    // also computes HasGpeconControl.
                    _isInitialized = true;
                }
            }

            /// <summary>
            /// Returns null if Submit has not been called on this instance.
            /// </summary>
            [Ignore()]
            public ChangeSet GetChangeSet()
            {
                return currentChangeSet;
            }

            /// <summary>
            /// Saves only when a context already exists; if no code has touched DbContext, nothing
            /// is saved and the method still returns true.
            /// </summary>
            [Ignore()]
            protected bool InvokeSaveChanges()
            {
                try
                {
                    if (this._dbContext != null)
                        this._dbContext.SaveChanges();
                }
                catch (Exception ex)
                {
                    // Any save failure is rethrown as a DomainException carrying the complete
                    // message chain prefixed with "Fail by saving data:", so clients get a
                    // readable error instead of the provider exception.
                    throw new DomainException(ex.GetCompleteMessage("Fail by saving data:"));
                }
                return true;
            }
        
            /// <summary>
            /// Disposes the context even when it was passed in through the constructor, so callers
            /// must not reuse that context after disposing the service.
            /// </summary>
            protected override void Dispose(bool disposing)
            {
                if (disposing) { if (_dbContext != null) { _dbContext.Dispose(); } }
                base.Dispose(disposing);
            }

            /// <summary>
            /// Returns the same lazily created context used by every query and change method,
            /// creating it on first call.
            /// </summary>
            [Ignore()]
            public BeltaroFederado GetEDM()
            {
                return DbContext;
            }

            /// <summary>
            /// Only attaches the change to the context; nothing is written until SaveCustomChanges
            /// or a Submit runs SaveChanges.
            /// </summary>
            [Ignore()]
            public void AddCustomChanges(Entity changedEntity, Entity originalEntity, ChangeOperation operation)
            {
                changedEntity.ApplyChanges(DbContext, originalEntity, operation, null);
            }

            /// <summary>
            /// Returns 0 when the security helper could not be resolved or when it returns null for
            /// the current request.
            /// </summary>
            private int CurrentIdBeltaro(string connection)
            {
                if (ObjectExtension.IsNull(SecurityHelper))
                    return 0;

                return SecurityHelper.GetCurrentIdBeltaro(connection, Headers) ?? 0;
            }

            /// <summary>
            /// Same fallback as CurrentIdBeltaro: 0 for a missing helper or a null result.
            /// </summary>
            private int CurrentIdGpEcon()
            {
                if (ObjectExtension.IsNull(SecurityHelper))
                    return 0;

                return SecurityHelper.GetCurrentIdGpecon(Headers) ?? 0;
            }

            [Ignore()]
            public void SubmitData(DomainServiceContext context, Entity changedEntity, Entity originalEntity, ChangeOperation operation)
            {
                // ChangeOperation is converted to DomainOperation by its name, so Enum.Parse
                // throws ArgumentException for a name that DomainOperation lacks; the single entry
                // gets id 0 and is marked as having member changes.
                ChangeSetEntry[] changes = new ChangeSetEntry[] { new ChangeSetEntry(0, changedEntity, originalEntity, (DomainOperation)Enum.Parse(typeof(DomainOperation), operation.ToString())) { HasMemberChanges = true } };
                // Without a DomainServiceContext the parameterless Initialize is used instead of
                // Initialize(context).
                if (context == null) this.Initialize(); else Initialize(context);
                Submit(new ChangeSet(changes));
            }

            [Ignore()]
            public void SubmitData(DomainServiceContext context, List<EntityChange> entityChanges)
            {
                // An empty list returns at once without initializing or submitting; a null list
                // throws NullReferenceException.
                if (entityChanges.Count == 0) return;
                List<ChangeSetEntry> changes = new List<ChangeSetEntry>();
                for (int i = 0; i < entityChanges.Count; i++)
                {
                    // Each entry id is its index in entityChanges, so ids stay unique within the
                    // change set. Example: three changes get ids 0, 1 and 2.
                    changes.Add(new ChangeSetEntry(i, entityChanges[i].Entity, entityChanges[i].Original, (DomainOperation)Enum.Parse(typeof(DomainOperation), entityChanges[i].Operation.ToString())) { HasMemberChanges = true });
                }
                // The flag for key mapping is left untouched here, so outside SaveEntities no
                // DataKeyMapping entries are recorded.
                if (context == null) this.Initialize(); else Initialize(context);
                Submit(new ChangeSet(changes));
            }
            /// <summary>
            /// Persists changes attached through AddCustomChanges, with the same error wrapping as
            /// InvokeSaveChanges.
            /// </summary>
            [Ignore()]
            public void SaveCustomChanges()
            {
                this.InvokeSaveChanges();
            }

            /// <summary>
            /// Always returns true, so Submit never stops early at this validation point.
            /// </summary>
            private bool OnValidatingChanges(ChangeSet changeSet) { return true; }

            /// <summary>
            /// Gives every LcfModeloFiscal entry a chance to run its own OnSavingChanges with its
            /// operation before the base Submit dispatches the Insert/Update/Delete methods;
            /// entries of other types are skipped.
            /// </summary>
            private void OnSavingChanges(ChangeSet changeSet)
            {
                foreach (ChangeSetEntry stmEntry in changeSet.ChangeSetEntries.Where((ChangeSetEntry e) => e.Entity is LcfModeloFiscal))
                {
                    ((LcfModeloFiscal)(stmEntry.Entity)).OnSavingChanges(this, changeSet.GetChangeOperation(stmEntry.Entity));
                }
            }

            private void SaveMedia(ChangeSet changeSet)
            {
                foreach (ChangeSetEntry stmEntry in changeSet.ChangeSetEntries){
                    
		    }

            }

            private void OnSavedChanges(ChangeSet changeSet) {  }

            private void OnTransactingChanges(ChangeSet changeSet) {  }

            private void OnTransactedChanges(ChangeSet changeSet) {  }

            private ChangeSet AdjustHierarchyForSaving(ChangeSet changeSet) { return changeSet; }

            /// <summary>
            /// Entry point for every write. Order: adjust the set, validate, optionally capture
            /// pre-save keys, run the entity hooks, run the base Submit (authorize, validate, call
            /// the change methods, then PersistChangeSet), then refresh keys, record mappings and
            /// complete the transaction. The transaction is always disposed at the end.
            /// </summary>
            public override bool Submit(ChangeSet changeSet)
            {
                bool result = false;
                try
                {
                    // The adjusted set is stored before validation so GetChangeSet returns it even
                    // if the submission later fails.
                    currentChangeSet = changeSet = AdjustHierarchyForSaving(changeSet);

                    if (!OnValidatingChanges(changeSet)) return false;

                    Dictionary<object, object> controlMapping = new Dictionary<object, object>();

                    // Keys are captured before saving because database-generated keys overwrite
                    // the values the client sent, and those values are needed later as TempValue.
                    if (_controlKeyMapping)
                    {
                        foreach (var entry in changeSet.ChangeSetEntries)
                        {
                            // Types without key properties fall back to an EntityUniqueKey
                            // property.
                            List<string> keys = entry.Entity.GetType().GetKeyProperties();
                            if (keys.Count == 0)
                                keys.Add("EntityUniqueKey");
                            // Key values are joined with ":::". Example: a composite key of 3 and
                            // "BR" gives "3:::BR"; a single key holding -1 gives "-1".
                            string id = string.Join(":::", keys.Select(p => entry.Entity.GetPropertyValue(p)));
                            // Entities whose key string is empty get no map entry and so no
                            // DataKeyMapping; adding the same entity instance twice makes
                            // Dictionary.Add throw, which the catch below rewraps.
                            if (!id.IsNullOrEmpty())
                                controlMapping.Add(entry.Entity, id);
                        }
                    }

                    // Runs before base.Submit so entity-level preparation happens before the
                    // Insert/Update/Delete methods apply the changes.
                    OnSavingChanges(changeSet);

                    // RIA Services' base Submit authorizes and validates the set, calls the
                    // matching Insert/Update/Delete method for each entry, then calls
                    // PersistChangeSet; a failure there can leave HasError set instead of
                    // throwing.
                    result = base.Submit(changeSet);

                    // Key refresh, mapping and transaction completion happen only for a set
                    // without errors; otherwise the scope is disposed uncompleted below, which
                    // rolls the transaction back.
                    if (!changeSet.HasError)
                    {
                        foreach (var entry in changeSet.ChangeSetEntries)
                        {
                            // Inserted entities re-read their keys so the values generated by the
                            // database become visible on the returned objects.
                            if (entry.Entity is Entity && changeSet.GetChangeOperation(entry.Entity) == ChangeOperation.Insert)
                                ((Entity)entry.Entity).RefreshKeys();
                            // Rebuilds the key string after saving and pairs it with the captured
                            // one. Example: an inserted entity captured as "-1" and saved with id
                            // 42 yields TempValue "-1", RealValue "42"; an updated one yields both
                            // "42"; a deleted one yields TempValue "42" and a null RealValue.
                            if (_controlKeyMapping && controlMapping.ContainsKey(entry.Entity))
                            {
                                Type entityType = entry.Entity.GetType();
                                List<string> keys = entityType.GetKeyProperties();
                                if (keys.Count == 0)
                                    keys.Add("EntityUniqueKey");
                                var newValue = string.Join(":::", keys.Select(p => entry.Entity.GetPropertyValue(p)));
                                if (!newValue.IsNullOrEmpty())
                                {
                                    _keyMappings.Add(
                                        new DataKeyMapping()
                                        {
                                            EntityTypeName = entityType.FullName,
                                            RealValue = changeSet.GetChangeOperation(entry.Entity) == ChangeOperation.Delete ? null : newValue,
                                            TempValue = changeSet.GetChangeOperation(entry.Entity) == ChangeOperation.Insert ? (string)controlMapping[entry.Entity] : newValue
                                        }
                                    );
                                }
                            }
                        }
                        OnTransactedChanges(changeSet);
                        // The scope is null when PersistChangeSet did not run or chose no
                        // transaction (SQLite), so completion is skipped then.
                        if (!ObjectExtension.IsNull(transactionScope))
                            transactionScope.Complete();
                    }
                }
                catch (Exception ex)
                {
                    // Every failure, including a DomainException from the save step, is rewrapped
                    // with the original message and the original's inner exception, not the
                    // original exception itself.
                    throw new DomainException(ex.Message, ex.InnerException);
                }
                finally
                {
                    // Disposing a scope that was not completed rolls the transaction back; the
                    // field is cleared so a later Submit on this instance does not touch a
                    // disposed scope.
                    if (!ObjectExtension.IsNull(transactionScope))
                    {
                        transactionScope.Dispose();
                        transactionScope = null;
                    }
                }

                // These steps run only when no exception escaped, which includes a change set that
                // ended with HasError.
                OnSavedChanges(changeSet);

                this.SaveMedia(changeSet);
                return result;
            }
            /// <summary>
            /// Called by the base Submit after the change methods have attached their changes; the
            /// scope opened here is left in the field for Submit to complete or dispose.
            /// </summary>
            protected override bool PersistChangeSet()
            {
                // The SQLite provider gets no ambient transaction; any other provider joins or
                // opens one with ReadCommitted isolation.
                this.transactionScope = (this.GetEDM().ProviderName == "SQLite") ? null : new TransactionScope(TransactionScopeOption.Required, new TransactionOptions { IsolationLevel = IsolationLevel.ReadCommitted });

                this.OnTransactingChanges(this.ChangeSet);

                // SaveChanges runs inside the scope just opened, so it commits only when Submit
                // later calls Complete.
                bool result = this.InvokeSaveChanges();

                return result;
            }
            
            /// <summary>
            /// With no property and no search the filter falls back to "true" and every GEO_PAIS
            /// row is returned.
            /// </summary>
            [Ignore()]
            public IQueryable<LookUpGeoPais> GetAllLookUpGeoPais()
            {
                return GetLookUpGeoPais(string.Empty, string.Empty, string.Empty);
            }
        
            [Ignore()]
            public IQueryable<LookUpGeoPais> GetLookUpGeoPaisByEntitySearch(string propertyName, string serializedEntitySearch)
            {
                return GetLookUpGeoPais(propertyName, string.Empty, serializedEntitySearch);
            }
        
            /// <summary>
            /// Builds a country lookup from an optional serialized search plus an optional single
            /// property filter, then projects GEO_PAIS rows into LookUpGeoPais; the query is not
            /// executed here.
            /// </summary>
            [Ignore()]
            public IQueryable<LookUpGeoPais> GetLookUpGeoPais(string propertyName, string serializedPropertyValue, string serializedEntitySearch)
            {
    // Without a serialized search, a fresh search over GEO_PAIS is used; EntityName is then forced
    // to LookUpGeoPais in either case.
    EntitySearch entitySearch = !serializedEntitySearch.IsNullOrEmpty() ? SerializationManager<EntitySearch>.StringToObject(serializedEntitySearch) : new EntitySearch { EdmEntityName = "GEO_PAIS" };
    entitySearch.EntityName = "LookUpGeoPais";
	// A property value is taken only when both the property name and its serialized value are
	// non-empty.
	object propertyValue = (!propertyName.IsNullOrEmpty() && !serializedPropertyValue.IsNullOrEmpty() ? SerializationManager<object>.StringToObject(serializedPropertyValue) : null);
	if (!propertyValue.IsNullOrEmpty()){
		// Passos dinâmicos para compor o filtro default da consulta
		if (entitySearch.Expressions.Count > 0)entitySearch.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Condition, "&&"));
		entitySearch.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Field, propertyName));
		// A string containing "%" is matched with Like, anything else with "==". Example: DescPais
		// with "Bra%" yields DescPais Like "Bra%".
		entitySearch.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Operator, propertyValue != null && propertyValue is string && ((string)propertyValue).Contains("%") ? "Like" : "=="));
		entitySearch.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Value, propertyValue));
	}
    string filterExpression = string.Empty;
    List<ObjectParameter> parameters = new List<ObjectParameter>();
    if (entitySearch.Expressions.Count > 0)
    {
        List<EntitySearch> search = new List<EntitySearch>();
        search.Add(entitySearch);
        // Field names of LookUpGeoPais are translated to the data keys the filter builder expects
        // before the Entity SQL text is produced.
        List<EntitySearch> editedSearch = EntitySearch.ReplaceFieldToFilterDataKey(search, typeof(LookUpGeoPais), true);
        // Produces the Entity SQL filter text with "it" as the row alias and fills the parameter
        // list used by Where below.
        DbContextExtensions.GetEntityQueryExpression(editedSearch, ref filterExpression, parameters, "", "it", 0);
    }
    // An empty filter is replaced with "true" because Where needs a predicate string.
    if (filterExpression.IsNullOrEmpty()) filterExpression = "true";
    var query = DbContext.GEO_PAIS.Where(filterExpression, parameters.ToArray()).Select(entity => new LookUpGeoPais()
    {
        DescPais = entity.DESC_PAIS,
        IdPais = entity.ID_PAIS,
        Inativo = entity.INATIVO,
    });
    return query;
            }
        


            [Ignore()]
            public List<BmMetaDataProperty> GetBmEntityProperties(string entityName, string parentDataPath)
            {
                // Delegates to EntityFilterHelper with this service's context.
                return EntityFilterHelper.GetBmEntityProperties(GetEDM(), entityName, parentDataPath);
            }

            [Ignore()]
            public string GetMetaData(string entityName, bool forceAll = false)
            {
                // Serializes the same list GetMetaDataObject builds.
                return SerializationManager<List<BeltaroEntityReferenceInfo>>.ObjectToString(GetMetaDataObject(entityName, forceAll));
            }

            [Ignore()]
            public List<BeltaroEntityReferenceInfo> GetMetaDataObject(string entityName, bool forceAll = false, bool removeParentComposition = false)
            {
                List<BeltaroEntityReferenceInfo> references = new List<BeltaroEntityReferenceInfo>();
	// Only the full type name of LcfModeloFiscal produces an entry; any other name returns an
	// empty list.
	if ((entityName as string).InList(new string[]{"Beltaro.Adm.Apoio.Federado.BV.ModeloFiscal.LcfModeloFiscal"}))
	{
		references.Add(new BeltaroEntityReferenceInfo()
			{
				ClassName = "LcfModeloFiscal",
				NameSpace = "Beltaro.Adm.Apoio.Federado.BV.ModeloFiscal",
				HasQuickSearch = false,
				ParentClassName = null,
				DisplayName = "LcfModeloFiscal",
				ClearMethodName = "ClearLcfModeloFiscal",
				QueryMethodName = "GetPagedLcfModeloFiscal",
				CountingMethodName = "GetLcfModeloFiscalCounting",
				EdmEntityName = typeof(LcfModeloFiscal).GetFunctionalPointOfType("EdmEntityName"),
				Properties = typeof(LcfModeloFiscal).GetFunctionalPoints(false, forceAll)
			});
	}
                return references;
            }

            [Ignore()]
            // Retorna o DataDomain
            public string[] GetClientDomains(bool erp)
            {
                if (erp)
                {
                    // Returns a pair: a fixed key and the text of the embedded resource read from
                    // the assembly that contains this service; erp chooses between the ERP and
                    // mobile resources.
                    return new string[] { "AdmApoioFederado_ClientErpDataDomainsFactory", AssemblyHelper.ReadResourceContent("Beltaro.Adm.Apoio.Federado.BV.ClientResources.ClientErpDataDomainsFactory.res", System.Reflection.Assembly.GetExecutingAssembly()) };
                }
                else
                {
                    return new string[] { "AdmApoioFederado_MobileDataDomains", AssemblyHelper.ReadResourceContent("Beltaro.Adm.Apoio.Federado.BV.ClientResources.MobileDataDomains.res", System.Reflection.Assembly.GetExecutingAssembly()) };
                }
            }

            [Ignore()]
            // Retorna o client service
            public string[] GetClientService(bool erp)
            {
                if (erp)
                {
                    // Same key-and-resource pair as GetClientDomains, for the client service
                    // resource chosen by erp.
                    return new string[] { "AdmApoioFederado_ModeloFiscalClientErpService", AssemblyHelper.ReadResourceContent("Beltaro.Adm.Apoio.Federado.BV.ClientResources.ModeloFiscalClientErpService.res", System.Reflection.Assembly.GetExecutingAssembly()) };
                }
                else
                {
                    return new string[] { "AdmApoioFederado_modeloFiscalService", AssemblyHelper.ReadResourceContent("Beltaro.Adm.Apoio.Federado.BV.ClientResources.modeloFiscalService.res", System.Reflection.Assembly.GetExecutingAssembly()) };
                }
            }

            [Ignore()]
            // Retorna o client mock factory
            public string[] GetClientFactory(string entityName, bool erp)
            {
                // Returns an empty array for either value of erp.
                if (erp)
                {
                    return new string[] { };
                }
                else
                {
                    return new string[] { };
                }
            }

            [Ignore()]
            // Retorna o o evento do mock factory
            public string[] GetClientFactoryCustomEvents(string entityName, bool erp)
            {
                // Returns an empty array for either value of erp.
                if (erp)
                {
                    return new string[] { };
                }
                else
                {
                    return new string[] { };
                }
            }

            /// <summary>
            /// Método utilitário para criar uma instância do item de modelo passado e retorná-lo ao cliente
            /// </summary>
            [Ignore()]
            public IEnumerable<LcfModeloFiscal> ClearLcfModeloFiscal()
            {
                // A single default instance gives the client a blank record to start a new entry
                // from.
                List<LcfModeloFiscal> retorno = new List<LcfModeloFiscal>();
                retorno.Add(new LcfModeloFiscal());
                return retorno;
            }
        
            /// <summary>
            /// Método utilizado pelo serviço para queries
            /// </summary>
            [LcfModeloFiscalQueryCustomAuthorizationAuto]
            [Query(HasSideEffects = false)]
            public IQueryable<LcfModeloFiscal> GetLcfModeloFiscal()
            {
                // The explicit check is skipped when an earlier call already set IsSecure, or when
                // the current RIA operation is this very method, in which case the framework has
                // evaluated the attribute on it. Otherwise the attribute is evaluated by hand and
                // a refusal throws its error message as a DomainException.
                if (!this.IsSecure && !(this.AuthorizationContext != null && this.ServiceContext != null && this.ServiceContext.Operation != null && this.ServiceContext.Operation.Name == "GetLcfModeloFiscal"))
                {
                  var __authGetLcfModeloFiscal = new LcfModeloFiscalQueryCustomAuthorizationAutoAttribute().Authorize(this);
                  if (__authGetLcfModeloFiscal != AuthorizationResult.Allowed) throw new DomainException(__authGetLcfModeloFiscal.ErrorMessage);
                  // Once one check passes, every later query or change call on this instance skips
                  // its own check.
                  IsSecure = true;
                }
				
					// Each fiscal model row is paired with its GEO_PAIS row through the navigation
					// property; DescPais, IdPais and Inativo come from the country row, the other
					// fields from LCF_MODELO_FISCAL.
					var query =
					 from entity0 in this.DbContext.LCF_MODELO_FISCAL
					 select new
					{
						entity0 = entity0,
						entity0Al1 = entity0.GEO_PAIS
						
					}
					into TransparentIdentifier0
					select new LcfModeloFiscal
					{
						CodModeloFiscal = TransparentIdentifier0.entity0.COD_MODELO_FISCAL,
						DescModeloFiscal = TransparentIdentifier0.entity0.DESC_MODELO_FISCAL,
						DescPais = TransparentIdentifier0.entity0Al1.DESC_PAIS,
						IdModeloFiscal = TransparentIdentifier0.entity0.ID_MODELO_FISCAL,
						IdPais = TransparentIdentifier0.entity0Al1.ID_PAIS,
						Inativo = TransparentIdentifier0.entity0Al1.INATIVO,
						Notacao = TransparentIdentifier0.entity0.NOTACAO
					};
				return query;
				
            }
        
            [LcfModeloFiscalQueryCustomAuthorizationAuto]
	    [Ignore()]
	    public IQueryable<LcfModeloFiscal> GetLcfModeloFiscalNoAssociations()
	    {
				// Same authorization pattern as GetLcfModeloFiscal, keyed to this method's own
				// operation name.
				if (!this.IsSecure && !(this.AuthorizationContext != null && this.ServiceContext != null && this.ServiceContext.Operation != null && this.ServiceContext.Operation.Name == "GetLcfModeloFiscalNoAssociations"))
				{
				  var __authGetLcfModeloFiscalNoAssociations = new LcfModeloFiscalQueryCustomAuthorizationAutoAttribute().Authorize(this);
				  if (__authGetLcfModeloFiscalNoAssociations != AuthorizationResult.Allowed) throw new DomainException(__authGetLcfModeloFiscalNoAssociations.ErrorMessage);
				  IsSecure = true;
				}
				
					// Builds the same projection as GetLcfModeloFiscal, including the GEO_PAIS
					// fields.
					var query =
					 from entity0 in this.DbContext.LCF_MODELO_FISCAL
					 select new
					{
						entity0 = entity0,
						entity0Al1 = entity0.GEO_PAIS
						
					}
					into TransparentIdentifier0
					select new LcfModeloFiscal
					{
						CodModeloFiscal = TransparentIdentifier0.entity0.COD_MODELO_FISCAL,
						DescModeloFiscal = TransparentIdentifier0.entity0.DESC_MODELO_FISCAL,
						DescPais = TransparentIdentifier0.entity0Al1.DESC_PAIS,
						IdModeloFiscal = TransparentIdentifier0.entity0.ID_MODELO_FISCAL,
						IdPais = TransparentIdentifier0.entity0Al1.ID_PAIS,
						Inativo = TransparentIdentifier0.entity0Al1.INATIVO,
						Notacao = TransparentIdentifier0.entity0.NOTACAO
					};
				return query;
				
		}
            /// <summary>
            /// Lists the filters that must be removed from incoming searches because filtering is
            /// disabled for these columns. Example: if "LCF_MODELO_FISCAL.NOTACAO" is disabled,
            /// both "LcfModeloFiscal|Notacao" and "LcfModeloFiscal|LCF_MODELO_FISCAL.NOTACAO" are
            /// added, so either spelling of the field is caught.
            /// </summary>
            private List<string> GetExcludedFilters()
            {
                List<string> excludedFilters = new List<string>();
                string[] filterableFields = this.GetEDM().GetFilteringDisabledList("LCF_MODELO_FISCAL");
                // An empty disabled list returns an empty exclusion list; only these four columns
                // are checked.
                if (filterableFields.Length > 0)
                {
                    if (filterableFields.Contains("LCF_MODELO_FISCAL.COD_MODELO_FISCAL"))
                    {
                        excludedFilters.Add("LcfModeloFiscal|CodModeloFiscal");
                        excludedFilters.Add("LcfModeloFiscal|LCF_MODELO_FISCAL.COD_MODELO_FISCAL");
                    }
                    if (filterableFields.Contains("LCF_MODELO_FISCAL.DESC_MODELO_FISCAL"))
                    {
                        excludedFilters.Add("LcfModeloFiscal|DescModeloFiscal");
                        excludedFilters.Add("LcfModeloFiscal|LCF_MODELO_FISCAL.DESC_MODELO_FISCAL");
                    }
                    if (filterableFields.Contains("LCF_MODELO_FISCAL.ID_MODELO_FISCAL"))
                    {
                        excludedFilters.Add("LcfModeloFiscal|IdModeloFiscal");
                        excludedFilters.Add("LcfModeloFiscal|LCF_MODELO_FISCAL.ID_MODELO_FISCAL");
                    }
                    if (filterableFields.Contains("LCF_MODELO_FISCAL.NOTACAO"))
                    {
                        excludedFilters.Add("LcfModeloFiscal|Notacao");
                        excludedFilters.Add("LcfModeloFiscal|LCF_MODELO_FISCAL.NOTACAO");
                    }
                }
                return excludedFilters;
            }

            [Ignore()]
            public void AddEntitySearchId(Guid entitySearchId, string searchDefinition)
            {
                // The search definition is cached under the Guid's string form so later calls can
                // refer to it by id alone.
                WebCacheHelper.AddWebCache(entitySearchId.ToString(), searchDefinition, 8, null);
            }

            [Ignore()]
            public void RemoveEntitySearchId(Guid entitySearchId)
            {
                WebCacheHelper.RemoveWebCache(entitySearchId.ToString(), null);
            }

            [Ignore()]
            public IQueryable<LcfModeloFiscal> GetLcfModeloFiscalByEntitySearchId(Guid entitySearchId)
            {
                // If the cached value is missing or not a string, the as cast gives null and the
                // search then runs with no filter, returning every row.
                string serializedEntitySearch = WebCacheHelper.GetWebCache(entitySearchId.ToString(), null) as string;
                return GetLcfModeloFiscalByEntitySearch(serializedEntitySearch, "");
            }

            [Ignore()]
            public IQueryable<LcfModeloFiscal> GetLcfModeloFiscalByEntitySearchIdNoAssociations(Guid entitySearchId)
            {
                string serializedEntitySearch = WebCacheHelper.GetWebCache(entitySearchId.ToString(), null) as string;
                return GetLcfModeloFiscalByEntitySearchNoAssociations(serializedEntitySearch, "");
            }

            [Ignore()]
            public IQueryable<LcfModeloFiscal> GetLcfModeloFiscalByExample(LcfModeloFiscal entity)
            {
                // The example entity is converted into a search definition and serialized, so it
                // goes through the same filter path as a client-supplied search.
                List<EntitySearch> searchDefinition = EntitySearch.ReadQueryFromEntityObject(entity);
                string serializedEntitySearch = SerializationManager<List<EntitySearch>>.ObjectToString(searchDefinition);

                return GetLcfModeloFiscalByEntitySearch(serializedEntitySearch, "");
            }

            [Ignore()]
            public IQueryable<LcfModeloFiscal> GetLcfModeloFiscalByExampleNoAssociations(LcfModeloFiscal entity)
            {
                List<EntitySearch> searchDefinition = EntitySearch.ReadQueryFromEntityObject(entity);
                string serializedEntitySearch = SerializationManager<List<EntitySearch>>.ObjectToString(searchDefinition);

                return GetLcfModeloFiscalByEntitySearchNoAssociations(serializedEntitySearch, "");
            }

            /// <summary>
            /// Builds a single "IdModeloFiscal == id" search and returns the first match, or null
            /// when no row has that id.
            /// </summary>
            [Ignore()]
            public LcfModeloFiscal GetLcfModeloFiscalByKey(int idModeloFiscal)
            {
    List<EntitySearch> entitySearchForKeys = new List<EntitySearch>();
    EntitySearch entitySearch_0 = new EntitySearch("LcfModeloFiscal");
	entitySearch_0.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Field, "IdModeloFiscal"));
	entitySearch_0.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Operator, "=="));
	entitySearch_0.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Value, idModeloFiscal));
    entitySearchForKeys.Add(entitySearch_0); 
     string serializedEntitySearch = SerializationManager<List<EntitySearch>>.ObjectToString(entitySearchForKeys);
	// Goes through the NoAssociations variant, so its authorization check applies to key lookups
	// too.
	return GetLcfModeloFiscalByEntitySearchNoAssociations(serializedEntitySearch, "").Select(r => r).FirstOrDefault();
            }

        
            #region Métodos de [Query] ordenados por complexidade

            [LcfModeloFiscalQueryCustomAuthorizationAuto()]
            [Ignore()]
            public IQueryable<LcfModeloFiscal> GetLcfModeloFiscalByEntitySearch(string serializedEntitySearch, string jEntitySearch = "")
            {
    // Same authorization pattern, keyed to GetLcfModeloFiscalByEntitySearch.
    if (!this.IsSecure && !(this.AuthorizationContext != null && this.ServiceContext != null && this.ServiceContext.Operation != null && this.ServiceContext.Operation.Name == "GetLcfModeloFiscalByEntitySearch"))
    {
      var __authGetLcfModeloFiscalByEntitySearch = new LcfModeloFiscalQueryCustomAuthorizationAutoAttribute().Authorize(this);
      if (__authGetLcfModeloFiscalByEntitySearch != AuthorizationResult.Allowed) throw new DomainException(__authGetLcfModeloFiscalByEntitySearch.ErrorMessage);
      IsSecure = true;
    }
	// An empty or null search string becomes an empty search list, which ends as the "true"
	// filter.
	List<EntitySearch> entitySearch = serializedEntitySearch.IsNullOrEmpty() ? new List<EntitySearch>() : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);
	string filterExpression = string.Empty;
	List<ObjectParameter> parameters = new List<ObjectParameter>();
	// Exclusions are applied before the field-to-key translation so disabled fields never reach
	// the Entity SQL text.
	EntitySearch.AdjustExcludedFilters(entitySearch, GetExcludedFilters());
	List<EntitySearch> editedSearch = EntitySearch.ReplaceFieldToFilterDataKey(entitySearch, typeof(LcfModeloFiscal), true);
	DbContextExtensions.GetEntityQueryExpression(editedSearch, ref filterExpression, parameters, "", "it", 0);
	// A jEntitySearch clause shares the same parameter list and is joined with " And ": filter F
	// plus clause J gives F followed by " And " and J, or J alone when F is empty.
	if (!jEntitySearch.IsNullOrEmpty())
	{
		string whereClauseFromJFilter = EntityFilterHelper.JExpressionToEntitySql(GetEDM(), jEntitySearch, parameters);
		if (!whereClauseFromJFilter.IsNullOrEmpty())
			filterExpression = filterExpression + (filterExpression.IsNullOrEmpty() ? "" : " And ") + whereClauseFromJFilter;
	}

if (filterExpression.IsNullOrEmpty()) filterExpression = "true";
	// The filter is applied to the raw table with the "it" alias before the join and projection,
	// so it refers to LCF_MODELO_FISCAL columns.
	var query =
	 from entity0 in this.DbContext.LCF_MODELO_FISCAL.Where(filterExpression, parameters.ToArray())
	 select new
	{
		entity0 = entity0,
		entity0Al1 = entity0.GEO_PAIS
	}
	into TransparentIdentifier0
	select new LcfModeloFiscal
	{
		CodModeloFiscal = TransparentIdentifier0.entity0.COD_MODELO_FISCAL,
		DescModeloFiscal = TransparentIdentifier0.entity0.DESC_MODELO_FISCAL,
		DescPais = TransparentIdentifier0.entity0Al1.DESC_PAIS,
		IdModeloFiscal = TransparentIdentifier0.entity0.ID_MODELO_FISCAL,
		IdPais = TransparentIdentifier0.entity0Al1.ID_PAIS,
		Inativo = TransparentIdentifier0.entity0Al1.INATIVO,
		Notacao = TransparentIdentifier0.entity0.NOTACAO
	};
	return query;
            }

            #endregion

            #region Métodos de [Query] ordenados por complexidade

            [LcfModeloFiscalQueryCustomAuthorizationAuto()]
            [Ignore()]
            public IQueryable<LcfModeloFiscal> GetLcfModeloFiscalByEntitySearchNoAssociations(string serializedEntitySearch, string jEntitySearch = "")
            {
	// Same authorization pattern, keyed to GetLcfModeloFiscalByEntitySearchNoAssociations.
	if (!this.IsSecure && !(this.AuthorizationContext != null && this.ServiceContext != null && this.ServiceContext.Operation != null && this.ServiceContext.Operation.Name == "GetLcfModeloFiscalByEntitySearchNoAssociations"))
	{
	  var __authGetLcfModeloFiscalByEntitySearchNoAssociations = new LcfModeloFiscalQueryCustomAuthorizationAutoAttribute().Authorize(this);
	  if (__authGetLcfModeloFiscalByEntitySearchNoAssociations != AuthorizationResult.Allowed) throw new DomainException(__authGetLcfModeloFiscalByEntitySearchNoAssociations.ErrorMessage);
	  IsSecure = true;
	}
	// Filter construction matches GetLcfModeloFiscalByEntitySearch step for step.
	List<EntitySearch> entitySearch = serializedEntitySearch.IsNullOrEmpty() ? new List<EntitySearch>() : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);
	string filterExpression = string.Empty;
	List<ObjectParameter> parameters = new List<ObjectParameter>();
	EntitySearch.AdjustExcludedFilters(entitySearch, GetExcludedFilters());
	List<EntitySearch> editedSearch = EntitySearch.ReplaceFieldToFilterDataKey(entitySearch, typeof(LcfModeloFiscal), true);
	DbContextExtensions.GetEntityQueryExpression(editedSearch, ref filterExpression, parameters, "", "it", 0);
	if (!jEntitySearch.IsNullOrEmpty())
	{
		string whereClauseFromJFilter = EntityFilterHelper.JExpressionToEntitySql(GetEDM(), jEntitySearch, parameters);
		if (!whereClauseFromJFilter.IsNullOrEmpty())
			filterExpression = filterExpression + (filterExpression.IsNullOrEmpty() ? "" : " And ") + whereClauseFromJFilter;
	}

if (filterExpression.IsNullOrEmpty()) filterExpression = "true";
	// Produces the same projection as the associated variant, GEO_PAIS fields included.
	var query =
	 from entity0 in this.DbContext.LCF_MODELO_FISCAL.Where(filterExpression, parameters.ToArray())
	 select new
	{
		entity0 = entity0,
		entity0Al1 = entity0.GEO_PAIS
	}
	into TransparentIdentifier0
	select new LcfModeloFiscal
	{
		CodModeloFiscal = TransparentIdentifier0.entity0.COD_MODELO_FISCAL,
		DescModeloFiscal = TransparentIdentifier0.entity0.DESC_MODELO_FISCAL,
		DescPais = TransparentIdentifier0.entity0Al1.DESC_PAIS,
		IdModeloFiscal = TransparentIdentifier0.entity0.ID_MODELO_FISCAL,
		IdPais = TransparentIdentifier0.entity0Al1.ID_PAIS,
		Inativo = TransparentIdentifier0.entity0Al1.INATIVO,
		Notacao = TransparentIdentifier0.entity0.NOTACAO
	};
	return query;
            }

            #endregion

            #region Métodos de [Query] ordenados por complexidade

            [LcfModeloFiscalQueryCustomAuthorizationAuto()]
            [Ignore()]
            public IQueryable<LcfModeloFiscal> GetPagedLcfModeloFiscal(string serializedEntitySearch, int skip, int take, string jEntitySearch = "")
            {
    // Same authorization pattern, keyed to GetPagedLcfModeloFiscal.
    if (!this.IsSecure && !(this.AuthorizationContext != null && this.ServiceContext != null && this.ServiceContext.Operation != null && this.ServiceContext.Operation.Name == "GetPagedLcfModeloFiscal"))
    {
      var __authGetPagedLcfModeloFiscal = new LcfModeloFiscalQueryCustomAuthorizationAutoAttribute().Authorize(this);
      if (__authGetPagedLcfModeloFiscal != AuthorizationResult.Allowed) throw new DomainException(__authGetPagedLcfModeloFiscal.ErrorMessage);
      IsSecure = true;
    }
	// Filter construction matches GetLcfModeloFiscalByEntitySearch, including the jEntitySearch
	// join.
	List<EntitySearch> entitySearch = serializedEntitySearch.IsNullOrEmpty() ? new List<EntitySearch>() : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);
	string filterExpression = string.Empty;
	List<ObjectParameter> parameters = new List<ObjectParameter>();
	EntitySearch.AdjustExcludedFilters(entitySearch, GetExcludedFilters());
	List<EntitySearch> editedSearch = EntitySearch.ReplaceFieldToFilterDataKey(entitySearch, typeof(LcfModeloFiscal), true);
	DbContextExtensions.GetEntityQueryExpression(editedSearch, ref filterExpression, parameters, "", "it", 0);
	if (!jEntitySearch.IsNullOrEmpty())
	{
		string whereClauseFromJFilter = EntityFilterHelper.JExpressionToEntitySql(GetEDM(), jEntitySearch, parameters);
		if (!whereClauseFromJFilter.IsNullOrEmpty())
			filterExpression = filterExpression + (filterExpression.IsNullOrEmpty() ? "" : " And ") + whereClauseFromJFilter;
	}

if (filterExpression.IsNullOrEmpty()) filterExpression = "true";
	// Rows are ordered by ID_MODELO_FISCAL before Skip and Take because LINQ to Entities only
	// pages sorted input, and the fixed order keeps pages stable. Example: skip 20, take 10
	// returns the 21st to 30th rows by ascending id.
	var query =
	  (
	   from entity0 in this.DbContext.LCF_MODELO_FISCAL.Where(filterExpression, parameters.ToArray())
	   select new
	{
		entity0 = entity0,
		entity0Al1 = entity0.GEO_PAIS
	}
	 ).OrderBy(h__TransparentIdentifier0 => h__TransparentIdentifier0.entity0.ID_MODELO_FISCAL).Select(TransparentIdentifier0 => new LcfModeloFiscal
	{
		CodModeloFiscal = TransparentIdentifier0.entity0.COD_MODELO_FISCAL,
		DescModeloFiscal = TransparentIdentifier0.entity0.DESC_MODELO_FISCAL,
		DescPais = TransparentIdentifier0.entity0Al1.DESC_PAIS,
		IdModeloFiscal = TransparentIdentifier0.entity0.ID_MODELO_FISCAL,
		IdPais = TransparentIdentifier0.entity0Al1.ID_PAIS,
		Inativo = TransparentIdentifier0.entity0Al1.INATIVO,
		Notacao = TransparentIdentifier0.entity0.NOTACAO
	}).Skip(skip).Take(take);
	return query;
                
            }
        
            #endregion

            #region Métodos de [Query] counting ordenados por complexidade

            // <summary>
            // Método que retorna a quantidade de registros da entidade passada no
            // </summary>
            [Ignore()]
            public int GetLcfModeloFiscalCounting(string serializedEntitySearch)
            {
	// Uses the same filter steps as the query methods but takes no jEntitySearch clause, so its
	// count can differ from a paged query that passes one.
	List<EntitySearch> entitySearch = serializedEntitySearch.IsNullOrEmpty() ? new List<EntitySearch>() : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);
	string filterExpression = string.Empty;
	List<ObjectParameter> parameters = new List<ObjectParameter>();
	EntitySearch.AdjustExcludedFilters(entitySearch, GetExcludedFilters());
	List<EntitySearch> editedSearch = EntitySearch.ReplaceFieldToFilterDataKey(entitySearch, typeof(LcfModeloFiscal), true);
	DbContextExtensions.GetEntityQueryExpression(editedSearch, ref filterExpression, parameters, "", "it", 0);
if (filterExpression.IsNullOrEmpty()) filterExpression = "true";
    var query = DbContext.LCF_MODELO_FISCAL.Where(filterExpression, parameters.ToArray());
	// Counts one per filtered row; the count is evaluated in the database by Count.
	var queryCounting =
	from entity in query
	let entityAl1 = entity.GEO_PAIS
	select 1;
	return queryCounting.Count();
			}
        
            #endregion Métodos de [Query] counting




            #region Métodos de [Update]

            // <param name="entity">Objeto que será atualizado no banco de dados</param>
	    [LcfModeloFiscalUpdateCustomAuthorizationAuto()]
            [Update()]
            public void UpdateLcfModeloFiscal(LcfModeloFiscal entity)
            {
                // Same authorization pattern, keyed to UpdateLcfModeloFiscal.
                if (!this.IsSecure && !(this.AuthorizationContext != null && this.ServiceContext != null && this.ServiceContext.Operation != null && this.ServiceContext.Operation.Name == "UpdateLcfModeloFiscal"))
                {
                  var __authUpdateLcfModeloFiscal = new LcfModeloFiscalUpdateCustomAuthorizationAutoAttribute().Authorize(this);
                  if (__authUpdateLcfModeloFiscal != AuthorizationResult.Allowed) throw new DomainException(__authUpdateLcfModeloFiscal.ErrorMessage);
                  IsSecure = true;
                }
           	// Only attaches the update to the context with no original entity; the write happens
           	// later in PersistChangeSet.
           	entity.ApplyChanges(DbContext, null, ChangeOperation.Update);
            }
        
            #endregion

        
            #region Métodos de [Insert]

            // <summary>
            // Insere o objeto passado como parâmetro no banco de dados
            // </summary>
            // <param name="entity">Objeto que será inserido no banco de dados</param>
	    [LcfModeloFiscalInsertCustomAuthorizationAuto()]
            [Insert()]
            public void InsertLcfModeloFiscal(LcfModeloFiscal entity)
            {
                // Same authorization pattern, keyed to InsertLcfModeloFiscal.
                if (!this.IsSecure && !(this.AuthorizationContext != null && this.ServiceContext != null && this.ServiceContext.Operation != null && this.ServiceContext.Operation.Name == "InsertLcfModeloFiscal"))
                {
                  var __authInsertLcfModeloFiscal = new LcfModeloFiscalInsertCustomAuthorizationAutoAttribute().Authorize(this);
                  if (__authInsertLcfModeloFiscal != AuthorizationResult.Allowed) throw new DomainException(__authInsertLcfModeloFiscal.ErrorMessage);
                  IsSecure = true;
                }
            	// Attaches the insert only; generated keys are read back by RefreshKeys in Submit
            	// after the save.
            	entity.ApplyChanges(DbContext, null, ChangeOperation.Insert);
            }
        
            #endregion

        
            #region Métodos de [Delete]

            // <param name="entity">Objeto que será excluido do banco de dados</param>
	    [LcfModeloFiscalDeleteCustomAuthorizationAuto()]
            [Delete()]
            public void DeleteLcfModeloFiscal(LcfModeloFiscal entity)
            {
                // Same authorization pattern, keyed to DeleteLcfModeloFiscal.
                if (!this.IsSecure && !(this.AuthorizationContext != null && this.ServiceContext != null && this.ServiceContext.Operation != null && this.ServiceContext.Operation.Name == "DeleteLcfModeloFiscal"))
                {
                  var __authDeleteLcfModeloFiscal = new LcfModeloFiscalDeleteCustomAuthorizationAutoAttribute().Authorize(this);
                  if (__authDeleteLcfModeloFiscal != AuthorizationResult.Allowed) throw new DomainException(__authDeleteLcfModeloFiscal.ErrorMessage);
                  IsSecure = true;
                }
           	// Attaches the delete only; the row is removed when PersistChangeSet saves inside the
           	// transaction.
           	entity.ApplyChanges(DbContext, null, ChangeOperation.Delete);
            }
        
            #endregion

        }
}
