/*
 * Wraps an Entity Framework context in a WCF RIA domain service for promotion data and sends
 * change sets through the RIA submit pipeline. The constructors store a connection string, request
 * headers and an optional ready-made context, and DbContext creates the context lazily when none
 * was given. SaveEntities and SubmitData turn entities into a ChangeSet, initialize the service
 * and call Submit. Submit records pre-save keys, runs base.Submit, which calls PersistChangeSet to
 * open a TransactionScope and save, then completes or disposes that scope and builds
 * DataKeyMapping results. The changeset hook methods are empty.
 */
using System;
using Beltaro.Data;
using System.ComponentModel.Composition;
using System.ServiceModel.DomainServices;
using System.ServiceModel.DomainServices.Hosting;
using System.ServiceModel.DomainServices.Server;
using System.Linq;
using System.Data.Entity;
using System.Data.Entity.Infrastructure;
using System.Linq.Expressions;
using System.Reflection;
using System.Transactions;
using System.Collections.Generic;
using Beltaro.Tools;

namespace Beltaro.Operacional.Loja.Carga.BV.Promocao
{
  [EnableClientAccess()]
  [DomainIdentifier("ProcessorOverviewPromocaoDomainService", CodeProcessor = typeof(Beltaro.Tools.MethodPatchingCodeProcessor))]
  public partial class PromocaoDomainService : DomainService, Beltaro.Data.IDataServiceContext
  {  
    
    /// <summary>
    /// Cached per instance after the first successful read from the request's Items.
    /// </summary>
    private DataFilter _DataFilter; 
    private bool _isInitialized;

    private string connectionString;
    
    /// <summary>
    /// Static, so the loaded helper is shared by every instance of the service.
    /// </summary>
    private static Beltaro.Tools.ISecurityHelper _securityHelper;
    private bool _hasGpeconControl;

    public DataFilter DataFilter
    {
      get
      {
        // Looks up the request item only while the cache is null. If the item is missing or is not
        // a DataFilter, the cache stays null and the next read looks it up again.
        if (_DataFilter == null)
          _DataFilter = System.Web.HttpContext.Current.Items["SharedDataFilter"] as DataFilter;

        return _DataFilter;
      }
    }    
    
    public bool IsSecure { get; set; }
   
    public Dictionary<string,string> Headers { get; set; }

    [System.ServiceModel.DomainServices.Server.Ignore()]
    private static ISecurityHelper SecurityHelper
    {
      get
      {
        // Tries to load the helper only while it is null. A failed load leaves it null, so the
        // lookup is tried again on the next read.
        if (_securityHelper == null)
        {
          try
          {
            _securityHelper = ImplementationHelper<ISecurityHelper>.GetInstance("SecurityHelper", "Beltaro.Business.Tools");
          }
          catch // quando a assembly não estiver presente usa o serviço de segurança nativo.
          {

          }
        }
        // Can be null. The Current* helpers below check for that and fall back to 0 or an empty
        // array.
        return _securityHelper;
      }
    }

   
    /// <summary>
    /// Only set when DbContext builds the context, so it is false before that point. It also stays
    /// false when the context came from a constructor.
    /// </summary>
    public bool HasGpeconControl
    {
      get    
      {        
        return _hasGpeconControl;
      }
    }

    
    Operacional.BM.BeltaroOperacional _dbContext;
    protected  Operacional.BM.BeltaroOperacional DbContext
    {
      get 
      {         
        // A context passed to the constructor skips this block, so its timeout and the Gpecon flag
        // are not applied.
        if(_dbContext == null)
        {                     
          // CommandTimeout is in seconds, so commands may run for up to three minutes.
          _dbContext = new Operacional.BM.BeltaroOperacional(connectionString, Headers);
          ((IObjectContextAdapter)_dbContext).ObjectContext.CommandTimeout = 180;
          // For example, a multi-Gpecon user with IdGpecon 5 and IdBeltaro 5 gives false, and with
          // IdBeltaro 7 gives true. A single-Gpecon user with IdGpecon 0 gives false.
          _hasGpeconControl = (!_dbContext.IsUserMultiGpecon || _dbContext.IdGpecon != _dbContext.IdBeltaro) && _dbContext.IdGpecon > 0;
        }
                
        return _dbContext;
      }
      
    }
    
    public string GetModelAssemblyName()
    {
      return typeof(Operacional.BM.BeltaroOperacional).Assembly.FullName;
    }
    
    public Database Database { get { return DbContext.Database; } }

    /// <summary>
    /// An empty connection string is passed on to the context when it is created lazily.
    /// </summary>
    public PromocaoDomainService() : this("", null, null)
    {      
    }
           
    public PromocaoDomainService(string connectionString) :
        this(connectionString, null, null)
    {
    }
    
    public PromocaoDomainService(Dictionary<string, string> headers)
        : this("", null, headers)
    {
    }
    
    public PromocaoDomainService(Operacional.BM.BeltaroOperacional dataContext, Dictionary<string, string> headers)
      : this("", dataContext, headers)
    {
    }
    
    /// <summary>
    /// Every other constructor chains here. A null dataContext means DbContext will create one on
    /// first use.
    /// </summary>
    public PromocaoDomainService(string connectionString, Operacional.BM.BeltaroOperacional dataContext, Dictionary<string, string> headers)
    {
      this.connectionString = connectionString;
      this.Headers = headers;
      
      _dbContext = dataContext;
    }
    
    /// <summary>
    ///   Usado como TrueCondition no seguimento de diversos metadados que necessitam de uma condição que aplique o 'true' e outra que aplique o 'false', como os acima.
    /// </summary>
    private bool[] _trueMetaCondition = new bool[] { true };
    /// <summary>
    ///   Usado como FalseCondition no seguimento de diversos metadados que necessitam de uma condição que aplique o 'true' e outra que aplique o 'false', como os acima.
    /// </summary>
    private bool[] _falseMetaCondition = new bool[0];
    

    /// <summary>
    /// Read by Submit and switched on only for the duration of SaveEntities.
    /// </summary>
    private bool _controlKeyMapping = false;
    /// <summary>
    /// SaveEntities returns this same list instance, so the next call clears results that were
    /// handed out earlier.
    /// </summary>
    private List<DataKeyMapping> _keyMappings = new List<DataKeyMapping>();

    
    ///<summary>
    ///  Grava entidades utilizando um ChangeSet cuja busca é feita por método de extensão em Entity, para retornar DataKeyMapping com as chaves inseridas/alteradas... 
    ///</summary>
    [Ignore]
    public List<DataKeyMapping> SaveEntities(List<ChangeSetEntry> changeSetEntries)
    {
      // Key mapping is on by default.
      return SaveEntities(changeSetEntries, true);
    }

    /// <summary>
    ///   Grava entidades utilizando um ChangeSet cuja busca é feita por método de extensão em Entity, para retornar DataKeyMapping com as chaves inseridas/alteradas... 
    /// </summary>
    /// <param name="ctrlKeyMapping">
    ///   Informa se será necessário preencher o retorno dos DataKeyMapping.
    /// </param>
    [Ignore]
    public List<DataKeyMapping> SaveEntities(List<ChangeSetEntry> changeSetEntries, bool ctrlKeyMapping)
    {
      // An empty input returns null rather than an empty list, and no submit happens.
      if (changeSetEntries.Count == 0) return null;

      this.Initialize();
      _keyMappings.Clear();
      // The flag must be set before Submit, because Submit decides here whether to capture
      // temporary keys.
      _controlKeyMapping = ctrlKeyMapping;
      this.Submit(new ChangeSet(changeSetEntries));
      _controlKeyMapping = false;
      return _keyMappings;
    } 
    
    /// <summary>
    /// Runs the query's Count directly against the provider.
    /// </summary>
    protected override int Count<T>(IQueryable<T> query)
    {
        return query.Count();
    }
    
    /// <summary>
    /// Only the first call initializes. Later calls with a different context are ignored. It also
    /// turns off EF proxy creation so entities are plain objects.
    /// </summary>
    public override void Initialize(DomainServiceContext context)
    {
      if (!_isInitialized)
      {
        base.Initialize(context);
        this.AuthorizationContext = this.CreateAuthorizationContext();
        
        ((IObjectContextAdapter)DbContext).ObjectContext.ContextOptions.ProxyCreationEnabled = false;
        
        _isInitialized = true;
      }
    }
    
    #region "Custom CRUD methdods"      
      
    /// <summary>
    /// Null until Submit has run, then holds the change set from the latest Submit.
    /// </summary>
    [Ignore()]
    public ChangeSet GetChangeSet()
    {
      return currentChangeSet;
    }

    [Ignore()]
    protected bool InvokeSaveChanges()
    {
      // If no context was ever created, nothing is saved and the method still returns true.
      try
      {
        if (_dbContext != null) 
          _dbContext.SaveChanges();
      }
      catch (Exception e)
      {
        // Any save failure is rethrown as a DomainException with the composed message.
        throw new DomainException(e.GetCompleteMessage("Fail by saving data:"));
      }      
      return true;
    }

    protected override void Dispose(bool disposing)
    {
      // Disposes the context even when it was passed in by the caller, so this service owns any
      // context it is given.
      if (disposing)
      {
        if (_dbContext != null)
        {
          _dbContext.Dispose();
        }
      }
      base.Dispose(disposing);
    }

    [Ignore()]
    public Operacional.BM.BeltaroOperacional GetEDM()
    {
      return DbContext;
    }
    
    [Ignore()]
    public void AddCustomChanges(Entity changedEntity, Entity originalEntity, ChangeOperation operation)
    {
      // Only applies the change to the context. Nothing reaches the database until
      // SaveCustomChanges or a submit saves it.
      changedEntity.ApplyChanges(DbContext, originalEntity, operation, null);      
    }    
    
    private int CurrentIdBeltaro(string connection)
    { 
      // Returns 0 when the helper could not be loaded or reports no value.
      if (SecurityHelper.IsNull()) return 0;
      return SecurityHelper.GetCurrentIdBeltaro(connection, Headers) ?? 0;
    }
    
    private int CurrentIdGpEcon()
    {
      if (SecurityHelper.IsNull()) return 0;      
      return SecurityHelper.GetCurrentIdGpecon(Headers) ?? 0;
    }

    private int[] CurrentIdFiliais()
    {
      // An unavailable helper or a null result both become an empty array.
      if (SecurityHelper.IsNull()) return new int[0];
      int []ret = SecurityHelper.GetCurrentUserBrandInfo(Headers);
      return ret ?? new int[0];
    }
    
    [Ignore()]
    public void SubmitData(DomainServiceContext context, Entity changedEntity, Entity originalEntity, ChangeOperation operation)
    {
      // The operation is mapped to DomainOperation by its name, so a name with no DomainOperation
      // member makes Enum.Parse throw. The single entry gets id 0.
      var changeSetEntires = new System.ServiceModel.DomainServices.Server.ChangeSetEntry[] { new ChangeSetEntry(0, changedEntity, originalEntity, (DomainOperation)System.Enum.Parse(typeof(DomainOperation), operation.ToString())) { HasMemberChanges = true } };
      
      // A null context falls back to the parameterless Initialize.
      if (context == null)
        this.Initialize();
      else
        Initialize(context);
        
      Submit(new ChangeSet(changeSetEntires));
    }

    [Ignore()]
    public void SubmitData(DomainServiceContext context, List<EntityChange> entityChanges)
    {
      // An empty list submits nothing.
      if (entityChanges.Count == 0) return;

      List<ChangeSetEntry> changeSetEntires = new List<ChangeSetEntry>();
      for (int loop = 0; loop < entityChanges.Count; loop++)
      {
        // Each entry's id is its index in the list.
        changeSetEntires.Add(new ChangeSetEntry(loop, 
                                                entityChanges[loop].Entity, 
                                                entityChanges[loop].Original, 
                                                (DomainOperation)System.Enum.Parse(typeof(DomainOperation), entityChanges[loop].Operation.ToString())) { HasMemberChanges = true });
      }

      if (context == null)
        this.Initialize();
      else
        Initialize(context);

      Submit(new ChangeSet(changeSetEntires));
    }
    
    [Ignore()]
    public void SaveCustomChanges()
    {
      InvokeSaveChanges();
    }

    #endregion
    
    #region Changeset partial methods
    
    /// <summary>
    /// Submit calls these hooks in order: AdjustHierarchyForSaving, OnValidatingChanges,
    /// OnSavingChanges, OnTransactedChanges, OnSavedChanges, then SaveMedia. Because validation
    /// always returns true, Submit never stops at that step.
    /// </summary>
    bool OnValidatingChanges(ChangeSet changeSet)
    {            
      return true;
    }
  
    void OnSavingChanges(ChangeSet changeSet)
    { 
 
    }
    
    void SaveMedia(ChangeSet changeSet)
    {
      foreach (ChangeSetEntry changeEntry in changeSet.ChangeSetEntries)
      {
      }
    }
    
    void OnSavedChanges(ChangeSet changeSet)
    { 
 
    }
    
    void OnTransactingChanges(ChangeSet changeSet)
    { 
 
    }
    
    void OnTransactedChanges(ChangeSet changeSet)
    { 
 
    }
    
    ChangeSet AdjustHierarchyForSaving(ChangeSet changeSet)
    { 
        return changeSet;
    }
    
    /// <summary>
    /// Exposed through GetChangeSet.
    /// </summary>
    private ChangeSet currentChangeSet = null;

    public override bool Submit(ChangeSet changeSet)
    {
      bool result = false;
      try
      {
        // The adjusted change set replaces the argument for the rest of the method.
        currentChangeSet = changeSet = AdjustHierarchyForSaving(changeSet);
        if (!OnValidatingChanges(changeSet)) return false; // se não estiver valido retorna false
        Dictionary<object, object> tempKeys = new Dictionary<object, object>();

        #region Salvando os dados temporários de chaves
        if (_controlKeyMapping)
        {
          // Builds each entity's pre-save key by joining its key property values with ":::". For
          // example, Id 0 and Seq 3 give "0:::3". Types without key properties use
          // EntityUniqueKey. If the same entity object appears twice, Dictionary.Add throws, and
          // that surfaces as a DomainException.
          foreach (ChangeSetEntry entry in changeSet.ChangeSetEntries)
          {
            List<string> keys = entry.Entity.GetType().GetKeyProperties();
            if (keys.Count == 0) keys.Add("EntityUniqueKey");
            string tempKey = String.Join(":::", (from p in keys
                                                 select entry.Entity.GetPropertyValue(p)));
            if (!tempKey.IsNullOrEmpty()) tempKeys.Add(entry.Entity, tempKey);
          }
        }
        #endregion
        
        this.OnSavingChanges(changeSet); //Chamada ao OnSaving do changeSet        
        // base.Submit runs the RIA pipeline, which ends in PersistChangeSet. That opens
        // transactionScope and saves.
        result = base.Submit(changeSet);
        // Keys are refreshed and the scope is completed only without errors. Otherwise the scope
        // is disposed uncompleted, which rolls the transaction back.
        if (!changeSet.HasError)
        {
          foreach (ChangeSetEntry entry in changeSet.ChangeSetEntries)
          {
            if (entry.Entity is Entity && changeSet.GetChangeOperation(entry.Entity) == ChangeOperation.Insert)
              ((Entity)entry.Entity).RefreshKeys();

            #region Guardando o valor das chaves temporárias para o retorno
            // Insert maps its pre-save temporary key to the new key: temp "0" and real "42" give
            // TempValue "0", RealValue "42". Delete gives RealValue null. Update gives the same
            // value for both.
            if (_controlKeyMapping && tempKeys.ContainsKey(entry.Entity))
            {
              Type type = entry.Entity.GetType();
              List<string> keys = type.GetKeyProperties();
              if (keys.Count == 0) keys.Add("EntityUniqueKey");
              string realKey = String.Join(":::", (from p in keys
                                                   select entry.Entity.GetPropertyValue(p)));
              if (!realKey.IsNullOrEmpty())
              {
                _keyMappings.Add(new DataKeyMapping
                {
                  EntityTypeName = type.FullName,
                  RealValue = changeSet.GetChangeOperation(entry.Entity) == ChangeOperation.Delete ? null : realKey,
                  TempValue = changeSet.GetChangeOperation(entry.Entity) == ChangeOperation.Insert ? (string)tempKeys[entry.Entity] : realKey
                });
              }
            }
            #endregion
          }
          
          this.OnTransactedChanges(changeSet);  //Chamada do OnTransacted do changeSet
          // No scope exists for SQLite, so there is nothing to complete.
          if(!transactionScope.IsNull()) transactionScope.Complete();
        }
      }
      catch (Exception ex)
      {
        //Envio de excessões para cair como DomainException para poder ser utilizado a mensagem corretamente.
        throw new DomainException(ex.Message, ex.InnerException);
      }
      finally
      {
        // Runs on success, error and exception alike, so the field is always reset before the next
        // submit.
        if(!transactionScope.IsNull())
        {
          transactionScope.Dispose();
          transactionScope = null;
        }
      }
      
      // Reached only when no exception was thrown, including when the change set has errors.
      this.OnSavedChanges(changeSet); //Chamada do OnSaved do changeSet      
      this.SaveMedia(changeSet);
      return result;
    }
    
    /// <summary>
    /// Created in PersistChangeSet and disposed by Submit's finally, so PersistChangeSet depends on
    /// being called from Submit.
    /// </summary>
    private TransactionScope transactionScope = null;
    protected override bool PersistChangeSet()
    {
      // SQLite runs with no ambient transaction. Other providers join or create one at
      // ReadCommitted isolation.
      transactionScope = GetEDM().ProviderName == "SQLite" ? null : new TransactionScope(TransactionScopeOption.Required, new TransactionOptions { IsolationLevel = IsolationLevel.ReadCommitted });
      this.OnTransactingChanges(this.ChangeSet);
      // Returns true or throws, so a false result never comes from here.
      bool result = InvokeSaveChanges();
      return result;
    }

    #endregion

    #region Metadados      
    
    #region Configuração de Campos
    
    [Ignore()]
    public List<BmMetaDataProperty> GetBmEntityProperties(string entityName, string parentDataPath)
    {
      return EntityFilterHelper.GetBmEntityProperties(GetEDM(), entityName, parentDataPath);
    }
    #endregion    
   
    [Ignore()]
    public string GetMetaData(string entityName, bool forceAll = false)
    {
      // Passes forceAll through and false as the third argument, then serializes the returned list
      // to a string.
      return SerializationManager<List<BeltaroEntityReferenceInfo>>.ObjectToString(GetMetaDataObject(entityName, forceAll, false));
    }
    #endregion
    
  }
}
