/*
 * Exposes two entity types through a domain service: MvdDocumentoSerieFilial is written through a
 * lazily created BeltaroAdministrativo context, and LjvLoteBancoLoja is read from a
 * MobileDatabaseDomainService and copied into local instances. Writes follow one path:
 * SaveEntities or SubmitData builds a ChangeSet, initializes the service, and calls Submit. Submit
 * calls base.Submit, which runs the Insert/Update/Delete methods and then PersistChangeSet.
 * PersistChangeSet opens the transactionScope field and saves the context. Submit then completes
 * and disposes that scope and, when asked, returns temporary-to-real key mappings. Reads build
 * serialized EntitySearch filters and forward them to search methods.
 */
using Beltaro.Data;
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.Common;
using System.Data.Entity;
using System.Data.Entity.Infrastructure;
using System.Linq;
using System.ServiceModel.DomainServices;
using System.ServiceModel.DomainServices.Hosting;
using System.ServiceModel.DomainServices.Server;
using System.Transactions;
using System.Web.Configuration;
using System.Reflection;
using System.Security;
using Beltaro.Administrativo.BM;
using Beltaro.Federado.BM;
using Beltaro.LinqExtensions;
using Beltaro.Tools;
using Beltaro.Operacional.Loja.Carga.BV.MobileDatabase;
namespace Beltaro.Operacional.Loja.Carga.BV.NotaFiscalSerie{[EnableClientAccess()]
[DomainIdentifier("ProcessorOverviewNotaFiscalSerieDomainService", CodeProcessor=typeof(MethodPatchingCodeProcessor))]
public partial class NotaFiscalSerieDomainService : DomainService, IDataServiceContext {private bool[] _trueMetaCondition = new bool[] { true };
private bool[] _falseMetaCondition = new bool[] { };
/// <summary>
/// True only while SaveEntities(list, true) is running Submit; Submit reads it to decide whether to
/// capture keys before saving and fill _keyMappings afterwards.
/// </summary>
private bool _controlKeyMapping = false;
/// <summary>
/// Cleared at the start of each SaveEntities call and returned by reference, so a list obtained
/// from an earlier call is emptied by the next call on the same instance.
/// </summary>
private List<DataKeyMapping> _keyMappings = new List<DataKeyMapping>();
/// <summary>
/// Holds the change set of the latest Submit after AdjustHierarchyForSaving; null until Submit
/// first runs.
/// </summary>
private ChangeSet currentChangeSet = null;
/// <summary>
/// Copied into every MobileDatabaseDomainService that the LjvLoteBancoLoja queries create.
/// </summary>
public bool IsSecure{get;set;}
/// <summary>Headers internos</summary>
public Dictionary<string, string> Headers {get; set;}
/// <summary>
/// Makes the body of Initialize(context) run once per instance; later calls with a different
/// context are ignored.
/// </summary>
private bool _isInitialized;
/// <summary>
/// Used only when DbContext creates the context lazily; it is ignored when a context is passed to
/// the constructor.
/// </summary>
private string connectionString;
[Ignore]
private static ISecurityHelper SecurityHelper
{
get 
{ 
    if (_securityHelper == null)
    {
        try
        {
            _securityHelper = ImplementationHelper<ISecurityHelper>.GetInstance("SecurityHelper", "Beltaro.Business.Tools");
        }
        catch
        {
        }
    }

    return _securityHelper;
}
}
private static ISecurityHelper _securityHelper;
/// <summary>
/// Assigned only inside the lazy creation branch of DbContext. It keeps its default false until
/// DbContext is first read, and it stays false when a context was supplied to the constructor.
/// </summary>
private bool _hasGpeconControl;
/// <summary>Retorna se o usuário logado possui controle do Gpecon (técnico dentro de uma relação Gpecon apenas).</summary>
public bool HasGpeconControl {
get{ return _hasGpeconControl; }
}
/// <summary>
/// Created in PersistChangeSet and completed, disposed and reset to null in Submit, so it lives
/// across the base.Submit call. It is null for SQLite.
/// </summary>
private TransactionScope transactionScope = null;
private BeltaroAdministrativo _dbContext;
/// <summary>Contexto da interface</summary>
protected BeltaroAdministrativo DbContext {
get {
// The first access creates the context with the stored connection string and Headers. That
// creation also sets the command timeout and computes _hasGpeconControl.
if (_dbContext == null)
{
	_dbContext = new BeltaroAdministrativo(connectionString, Headers);
	((IObjectContextAdapter)_dbContext).ObjectContext.CommandTimeout = 180; //tempo em segundos
	// Control requires IdGpecon > 0, and also either a user who is not multi-Gpecon or an IdGpecon
	// that differs from IdBeltaro. For example, a multi-Gpecon user with IdGpecon 4 and IdBeltaro
	// 4 has no control.
	_hasGpeconControl = (!_dbContext.IsUserMultiGpecon || _dbContext.IdGpecon != _dbContext.IdBeltaro) && _dbContext.IdGpecon > 0;
}
				return _dbContext;}}
/// <summary>
/// Returns the full display name of the assembly that defines BeltaroAdministrativo.
/// </summary>
public string GetModelAssemblyName()
{
	return typeof(BeltaroAdministrativo).Assembly.FullName;
}

/// <summary>
/// Reading this creates the context if it does not exist yet.
/// </summary>
public Database Database{
get {
				return DbContext.Database;}}
/// <summary>
/// All constructors chain to the three-argument one. Nothing touches the database until DbContext
/// is first read.
/// </summary>
public NotaFiscalSerieDomainService():this("", null, null){
}
public NotaFiscalSerieDomainService(string connectionString):this(connectionString, null, null){
}
public NotaFiscalSerieDomainService(Dictionary<string, string> headers):this("", null, headers){
}
public NotaFiscalSerieDomainService(BeltaroAdministrativo dataContext, Dictionary<string, string> headers):this("", dataContext, headers){
}
/// <summary>
/// A context passed here is used as is and is later disposed by Dispose, so the caller hands over
/// ownership of it.
/// </summary>
public NotaFiscalSerieDomainService(string connectionString, BeltaroAdministrativo dataContext, Dictionary<string, string> headers)
{
            this.connectionString = connectionString;
		Headers= headers;
		_dbContext = dataContext;
}
[Ignore()]
/// <summary>
/// Salva as alterações em uma coleção de entidades em uma transação.
/// </summary>
/// <param name="changeSetEntries">Lista que será persistida.</param>
/// <returns>Coleção de mapeamento de chaves</returns>
public List<DataKeyMapping> SaveEntities(List<ChangeSetEntry> changeSetEntries)
{
    return SaveEntities(changeSetEntries, true);
}
[Ignore()]
/// <summary>
/// Salva as alterações em uma coleção de entidades em uma transação.
/// </summary>
/// <param name="changeSetEntries">Lista que será persistida.</param>
/// <param name="ctrlKeyMapping">Controle de mapeamento de chaves (Controlado Internamente)</param>
/// <returns>Coleção de mapeamento de chaves</returns>
public List<DataKeyMapping> SaveEntities(List<ChangeSetEntry> changeSetEntries, bool ctrlKeyMapping)
{
    // An empty list returns null, not an empty mapping list, and Submit is skipped; a null list
    // throws here.
    if (changeSetEntries.Count == 0)
        return null;

    // The service must be initialized before Submit, because base.Submit depends on the domain
    // service context.
    this.Initialize();

    // Clearing before the flag is set ensures the returned list holds only mappings from this
    // submit.
    _keyMappings.Clear();

    _controlKeyMapping = ctrlKeyMapping;

    Submit(new ChangeSet(changeSetEntries));

    // Reset so that later SubmitData calls on this instance do not record key mappings.
    _controlKeyMapping = false;

    return _keyMappings;
}
/// <summary>
/// Counts by running LINQ Count on the query, so the count is computed by the query's provider.
/// </summary>
protected override int Count<T>(IQueryable<T> query)
{
    return query.Count();
} 
/// <summary>
/// Only the first call takes effect. It calls base.Initialize, sets AuthorizationContext, and turns
/// off proxy creation so materialized entities are plain instances of the entity classes. Reading
/// DbContext here also creates the context.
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
[Ignore()]
/// <summary>Retorna as entidades alteradas, novas e/ou removidas do domain service.</summary>
public ChangeSet GetChangeSet()
{
    return currentChangeSet;
}
[Ignore()]
/// <summary>Salva as alterações do DbContext.</summary>
protected bool InvokeSaveChanges()
{
	// Saves only when a context already exists, so no context is created just to save nothing. It
	// returns true whenever no exception occurs, and wraps any failure in a DomainException whose
	// message begins with "Fail by saving data:".
	try
	{
		if (_dbContext != null)
		 DbContext.SaveChanges();
	}
	catch (Exception exce)
	{
		throw new DomainException(exce.GetCompleteMessage("Fail by saving data:"));
	}

	return true;
}
protected override void Dispose(bool disposing)
{
    // The context is disposed only on explicit disposal and only if it was created or supplied.
    if (disposing)
    {
if (_dbContext != null) 
{DbContext.Dispose();}
    }

    base.Dispose(disposing);
}
[Ignore()]
public BeltaroAdministrativo GetEDM()
{
            return DbContext;
} 
[Ignore()]
public void AddCustomChanges(Beltaro.Data.Entity changedEntity, Beltaro.Data.Entity originalEntity, ChangeOperation operation)
{
	changedEntity.ApplyChanges(DbContext, originalEntity, operation);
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
		return new int[] {};

          int[] idFiliais = SecurityHelper.GetCurrentUserBrandInfo(this.Headers);


      return idFiliais ?? new int[] {};
}
[Ignore()]
/// <summary>Aplica a alteração de determinado objeto no servidor, mesmo tendo um DomainContext diferente.</summary>
public void SubmitData(DomainServiceContext context, Beltaro.Data.Entity changedEntity, Beltaro.Data.Entity originalEntity, ChangeOperation operation)
{
    ChangeSetEntry[] changeSets = new ChangeSetEntry[]
    {
        new ChangeSetEntry(0, changedEntity, originalEntity, ((DomainOperation)Enum.Parse(typeof(DomainOperation), operation.ToString())))
        { HasMemberChanges = true }
    };

    // Without a context the parameterless Initialize runs; otherwise Initialize(context) runs, and
    // it has no effect after the first call.
    if (context == null)
        this.Initialize();
    else
        this.Initialize(context);

	Submit(new ChangeSet(changeSets));

}
[Ignore()]
/// <summary>Aplica as alteração de determinados objetos no servidor, mesmo tendo um DomainContext diferente.</summary>
public void SubmitData(DomainServiceContext context, List<EntityChange> entityChanges)
{    
    // An empty list returns before initialization or submission; a null list throws.
    if (entityChanges.Count == 0)
        return;

    List<ChangeSetEntry> changeSets = new List<ChangeSetEntry>();  

    // Entry ids are the list indexes 0 to n-1, which keeps them unique within the ChangeSet.
    for (int i = 0; i < entityChanges.Count; i++)
    {
        changeSets.Add(new ChangeSetEntry(i, entityChanges[i].Entity, entityChanges[i].Original, ((DomainOperation)Enum.Parse(typeof(DomainOperation), entityChanges[i].Operation.ToString())))
        { HasMemberChanges = true });        
    }

    if (context == null)
        this.Initialize();
    else
        this.Initialize(context);

	Submit(new ChangeSet(changeSets));
}
[Ignore()]
///<summary>Efetua o salvamento no servidor com o contexto atual.</summary>
public void SaveCustomChanges()
{
    // Saves straight through the context, outside the TransactionScope that PersistChangeSet would
    // open.
    InvokeSaveChanges();
}
/// <summary>
/// Submit returns false before running any entry if this returns false; as written it returns true.
/// </summary>
private bool OnValidatingChanges(ChangeSet changeSet)
{
	return true;
}
private void OnSavingChanges(ChangeSet changeSet)
{
}
private void SaveMedia(ChangeSet changeSet)
{
    foreach (ChangeSetEntry item in changeSet.ChangeSetEntries)
    {
        
    }
}
private void OnSavedChanges(ChangeSet changeSet)
{
}
private void OnTransactingChanges(ChangeSet changeSet)
{
}
private void OnTransactedChanges(ChangeSet changeSet)
{
}
private ChangeSet AdjustHierarchyForSaving(ChangeSet changeSet)
{
	return changeSet;
}
/// <summary>
/// Steps run in this order: record the change set, validate, capture temporary keys, call
/// base.Submit (which persists inside transactionScope), then refresh keys, record mappings and
/// complete the scope on success. The finally block always disposes the scope, and the post-save
/// hooks run only when no exception escapes.
/// </summary>
public override bool Submit(ChangeSet changeSet)
{
    bool done = false;

    try
    {
        // Both the field and the local variable take the adjusted set, so GetChangeSet returns
        // what was actually submitted.
        this.currentChangeSet = changeSet = this.AdjustHierarchyForSaving(changeSet);

        if (!this.OnValidatingChanges(changeSet))
            return false;

        // Keyed by entity object reference, so the same entity can be matched again after the
        // save.
        Dictionary<object, object> tempKeyReference = new Dictionary<object, object>();

        if (_controlKeyMapping)
        {
            //- Obter as chaves temporárias antes do salvamento;
            foreach (ChangeSetEntry entry in changeSet.ChangeSetEntries)
            {
                // An entity type with no key properties falls back to the single property name
                // "EntityUniqueKey".
                List<string> keyProperties = entry.Entity.GetType().GetKeyProperties();

                if (keyProperties.Count == 0)
                    keyProperties.Add("EntityUniqueKey");

                // Key values are joined with ":::"; for example, keys 5 and 7 give "5:::7".
                // string.Join turns a null value into an empty string, so one null key gives ""
                // and the entity is skipped. Two null keys give ":::", which is still recorded.
                string chaveTemp = string.Join(":::", keyProperties.Select(p => entry.Entity.GetPropertyValue(p)));

                // If the same entity object appears twice in the change set, Add throws
                // ArgumentException, which the catch below rethrows as a DomainException.
                if (!chaveTemp.IsNullOrEmpty())
                    tempKeyReference.Add(entry.Entity, chaveTemp);
            }
        }

        this.OnSavingChanges(changeSet);

        // base.Submit calls the Insert/Update/Delete methods for each entry and then
        // PersistChangeSet, which creates transactionScope and saves.
        done = base.Submit(changeSet);

        // On error the scope is not completed, so disposing it in the finally block rolls the work
        // back.
        if (!changeSet.HasError)
        {
            
            foreach (ChangeSetEntry entry in changeSet.ChangeSetEntries)
            {
                // Inserted entities reload their keys so that values generated by the store are
                // read into realValue below.
                if (entry.Entity is Beltaro.Data.Entity && changeSet.GetChangeOperation(entry.Entity) == ChangeOperation.Insert)
                    ((Beltaro.Data.Entity)entry.Entity).RefreshKeys();                

                if (_controlKeyMapping && tempKeyReference.ContainsKey(entry.Entity))
                {
                    Type entityType = entry.Entity.GetType();

                    List<string> keyProperties = entityType.GetKeyProperties();

                    if (keyProperties.Count == 0)
                        keyProperties.Add("EntityUniqueKey");

                    // Read after RefreshKeys, so for inserts this is the stored key rather than
                    // the temporary one.
                    string realValue = string.Join(":::", keyProperties.Select(p => entry.Entity.GetPropertyValue(p)));



                    if (!realValue.IsNullOrEmpty())
                    {
                        // For an insert, TempValue is the pre-save key and RealValue the saved
                        // one; for example, temporary "-1" saved as 42 gives TempValue "-1" and
                        // RealValue "42". For a delete, RealValue is null and TempValue is the
                        // current key. For an update, both hold the current key.
                        _keyMappings.Add(
                            new DataKeyMapping() { EntityTypeName = entityType.FullName, RealValue = changeSet.GetChangeOperation(entry.Entity) == ChangeOperation.Delete ? null : realValue, TempValue = changeSet.GetChangeOperation(entry.Entity) == ChangeOperation.Insert ? tempKeyReference[entry.Entity].ToString() : realValue  }
                        );
                    }
                }
            }

            // Executa o Transact
            this.OnTransactedChanges(changeSet);

            // Completing the scope lets the transaction commit when it is disposed; for SQLite
            // there is no scope to complete.
            if (!transactionScope.IsNull())
                transactionScope.Complete();

        }
    }
    catch (System.Exception ex)
    {
        // The new exception keeps ex.Message and ex.InnerException, but not ex itself.
        throw new DomainException(ex.Message, ex.InnerException);
    }
    finally
    {
        // Runs on success, on error and on the early return after validation, so a scope never
        // outlives one Submit.
        if (!transactionScope.IsNull())
        {
            transactionScope.Dispose();
            transactionScope = null;
        }
    }

    // Runs after the scope is disposed and also when HasError is true; an exception or a failed
    // validation skips it.
    this.OnSavedChanges(changeSet);

    this.SaveMedia(changeSet);

    return done;
}


/// <summary>
/// Opens the scope that Submit later completes and disposes; this method never disposes it.
/// Required joins an ambient transaction if one exists, otherwise it starts a ReadCommitted
/// transaction. The SQLite provider gets no scope.
/// </summary>
protected override bool PersistChangeSet()
{
	
	
	transactionScope = this.GetEDM().ProviderName == "SQLite" ? null : new TransactionScope(TransactionScopeOption.Required, 
																  new TransactionOptions() { IsolationLevel = System.Transactions.IsolationLevel.ReadCommitted });

	this.OnTransactingChanges(ChangeSet);


	// Returns true or throws, because InvokeSaveChanges has no other result.
	bool done = this.InvokeSaveChanges();




	return done;
}
[Ignore()]
public List<BmMetaDataProperty> GetBmEntityProperties(string entityName, string parentDataPath)
{
	return EntityFilterHelper.GetBmEntityProperties(GetEDM(), entityName, parentDataPath);
}
[Ignore()]
public string GetMetaData(string entityName, bool forceAll = false)
{
    return Beltaro.Tools.SerializationManager<List<Beltaro.Tools.BeltaroEntityReferenceInfo>>.ObjectToString(GetMetaDataObject(entityName, forceAll));
}
[Ignore()]
public List<Beltaro.Tools.BeltaroEntityReferenceInfo> GetMetaDataObject(string entityName, bool forceAll = false, bool removeParentComposition = false)
{
	List<Beltaro.Tools.BeltaroEntityReferenceInfo> beltaroEntityReferenceInfo = new List<Beltaro.Tools.BeltaroEntityReferenceInfo>();
	// The comparison uses the namespace-qualified name, so a bare class name matches nothing.
	if (entityName.InList(new string[] { "Beltaro.Operacional.Loja.Carga.BV.NotaFiscalSerie.MvdDocumentoSerieFilial" }))
	{
		beltaroEntityReferenceInfo.Add(new Beltaro.Tools.BeltaroEntityReferenceInfo()
		{
			ClassName = "MvdDocumentoSerieFilial",
			NameSpace = "Beltaro.Operacional.Loja.Carga.BV.NotaFiscalSerie",
			HasQuickSearch = false,
			ParentClassName = null,
			DisplayName = "MvdDocumentoSerieFilial",
			ClearMethodName = "ClearMvdDocumentoSerieFilial",
			QueryMethodName = "GetPagedMvdDocumentoSerieFilial",
			CountingMethodName = "GetMvdDocumentoSerieFilialCounting",
			EdmEntityName = typeof(MvdDocumentoSerieFilial).GetFunctionalPointOfType("EdmEntityName"),
			Properties = typeof(MvdDocumentoSerieFilial).GetFunctionalPoints(false, forceAll)
		});
	}
	if (entityName.InList(new string[] { "Beltaro.Operacional.Loja.Carga.BV.NotaFiscalSerie.LjvLoteBancoLoja" }))
	{
		beltaroEntityReferenceInfo.Add(new Beltaro.Tools.BeltaroEntityReferenceInfo()
		{
			ClassName = "LjvLoteBancoLoja",
			NameSpace = "Beltaro.Operacional.Loja.Carga.BV.NotaFiscalSerie",
			HasQuickSearch = false,
			ParentClassName = null,
			DisplayName = "LjvLoteBancoLoja",
			ClearMethodName = "ClearLjvLoteBancoLoja",
			QueryMethodName = "GetPagedLjvLoteBancoLoja",
			CountingMethodName = "GetLjvLoteBancoLojaCounting",
			EdmEntityName = typeof(LjvLoteBancoLoja).GetFunctionalPointOfType("EdmEntityName"),
			Properties = typeof(LjvLoteBancoLoja).GetFunctionalPoints(false, forceAll)
		});
	}
    return beltaroEntityReferenceInfo;
}
[Ignore()]
public string[] GetClientDomains(bool erp)
{
	if (erp)
	{
		return new string[]{"OperacionalLojaCarga_ClientErpDataDomainsFactory", AssemblyHelper.ReadResourceContent("Beltaro.Operacional.Loja.Carga.BV.ClientResources.ClientErpDataDomainsFactory.res", Assembly.GetExecutingAssembly())};
	}
	else
	{
		return new string[]{"OperacionalLojaCarga_MobileDataDomains", AssemblyHelper.ReadResourceContent("Beltaro.Operacional.Loja.Carga.BV.ClientResources.MobileDataDomains.res", Assembly.GetExecutingAssembly())};
	}
}
[Ignore()]
public string[] GetClientService(bool erp)
{
	if (erp)
	{
		return new string[] {"OperacionalLojaCarga_NotaFiscalSerieClientErpService", AssemblyHelper.ReadResourceContent("Beltaro.Operacional.Loja.Carga.BV.ClientResources.NotaFiscalSerieClientErpService.res", Assembly.GetExecutingAssembly())};
	}
	else
	{
		return new string[] {"OperacionalLojaCarga_notaFiscalSerieService", AssemblyHelper.ReadResourceContent("Beltaro.Operacional.Loja.Carga.BV.ClientResources.notaFiscalSerieService.res", Assembly.GetExecutingAssembly())};
	}
}
[Ignore()]
public string[] GetClientFactory(string entityName, bool erp)
{    
	if (erp)
	{
		return new string[]{};
	}
	else
	{
		return new string[]{};
	}
}
[Ignore()]
public string[] GetClientFactoryCustomEvents(string entityName, bool erp)
{
	if (erp)
	{
		return new string[]{};
	}
	else
	{
		return new string[]{};
	}
}

[Ignore()]
public IEnumerable<MvdDocumentoSerieFilial> ClearMvdDocumentoSerieFilial()
{
	var entities = new List<MvdDocumentoSerieFilial>();
	entities.Add(new MvdDocumentoSerieFilial());
	return entities;
}

[Ignore()]
public IEnumerable<LjvLoteBancoLoja> ClearLjvLoteBancoLoja()
{
	var entities = new List<LjvLoteBancoLoja>();
	entities.Add(new LjvLoteBancoLoja());
	return entities;
}

[Query()]
public IQueryable<LjvLoteBancoLoja> GetLjvLoteBancoLoja()
{
	var dataService = new MobileDatabaseDomainService(Headers) { IsSecure = IsSecure };
					return QueryableHelper.CustomSelect(dataService.GetLjvLoteBancoLojaNoAssociations(), r => new LjvLoteBancoLoja 
																																			 { 		
																																DataHoraRegistro = r.DataHoraRegistro,
															FiltroChaveGuid1 = r.FiltroChaveGuid1,
															FiltroChaveGuid2 = r.FiltroChaveGuid2,
															FiltroChaveGuid3 = r.FiltroChaveGuid3,
															FiltroChaveInt1 = r.FiltroChaveInt1,
															FiltroChaveInt2 = r.FiltroChaveInt2,
															FiltroChaveInt3 = r.FiltroChaveInt3,
															IdLoteBancoLoja = r.IdLoteBancoLoja,
															LxTipoOperacao = r.LxTipoOperacao,
															NumeroLote = r.NumeroLote,
															Tabela = r.Tabela,
}, new string[] {
".DataHoraRegistro",
".FiltroChaveGuid1",
".FiltroChaveGuid2",
".FiltroChaveGuid3",
".FiltroChaveInt1",
".FiltroChaveInt2",
".FiltroChaveInt3",
".IdLoteBancoLoja",
".LxTipoOperacao",
".NumeroLote",
".Tabela"
}, new Delegate[]{});}


[Ignore()]
public IQueryable<LjvLoteBancoLoja> GetLjvLoteBancoLojaNoAssociations()
{
	var dataService = new MobileDatabaseDomainService(Headers) { IsSecure = IsSecure };
					return QueryableHelper.CustomSelect(dataService.GetLjvLoteBancoLojaNoAssociations(), r => new LjvLoteBancoLoja 
																																			 { 		
																																DataHoraRegistro = r.DataHoraRegistro,
															FiltroChaveGuid1 = r.FiltroChaveGuid1,
															FiltroChaveGuid2 = r.FiltroChaveGuid2,
															FiltroChaveGuid3 = r.FiltroChaveGuid3,
															FiltroChaveInt1 = r.FiltroChaveInt1,
															FiltroChaveInt2 = r.FiltroChaveInt2,
															FiltroChaveInt3 = r.FiltroChaveInt3,
															IdLoteBancoLoja = r.IdLoteBancoLoja,
															LxTipoOperacao = r.LxTipoOperacao,
															NumeroLote = r.NumeroLote,
															Tabela = r.Tabela,
}, new string[] {
".DataHoraRegistro",
".FiltroChaveGuid1",
".FiltroChaveGuid2",
".FiltroChaveGuid3",
".FiltroChaveInt1",
".FiltroChaveInt2",
".FiltroChaveInt3",
".IdLoteBancoLoja",
".LxTipoOperacao",
".NumeroLote",
".Tabela"
}, new Delegate[]{});}

private List<string> GetExcludedFilters()
{	
    var excludedFilters = new List<string>();

    string[] dependences = GetEDM().GetFilteringDisabledList("MVD_DOCUMENTO_SERIE_FILIAL");

    if (dependences.Length != 0)
    {

        if (dependences.Contains("MVD_DOCUMENTO_SERIE_FILIAL.EX_ID_BELTARO"))
        {
            excludedFilters.Add("MvdDocumentoSerieFilial|ExIdBeltaro");
            excludedFilters.Add("MvdDocumentoSerieFilial|MVD_DOCUMENTO_SERIE_FILIAL.EX_ID_BELTARO");
        }
        if (dependences.Contains("MVD_DOCUMENTO_SERIE_FILIAL.EX_ID_LOJA"))
        {
            excludedFilters.Add("MvdDocumentoSerieFilial|ExIdLoja");
            excludedFilters.Add("MvdDocumentoSerieFilial|MVD_DOCUMENTO_SERIE_FILIAL.EX_ID_LOJA");
        }
        if (dependences.Contains("MVD_DOCUMENTO_SERIE_FILIAL.EX_ID_TERMINAL"))
        {
            excludedFilters.Add("MvdDocumentoSerieFilial|ExIdTerminal");
            excludedFilters.Add("MvdDocumentoSerieFilial|MVD_DOCUMENTO_SERIE_FILIAL.EX_ID_TERMINAL");
        }
        if (dependences.Contains("MVD_DOCUMENTO_SERIE_FILIAL.ID_MVD_DOCUMENTO_SERIE_FILIAL"))
        {
            excludedFilters.Add("MvdDocumentoSerieFilial|IdMvdDocumentoSerieFilial");
            excludedFilters.Add("MvdDocumentoSerieFilial|MVD_DOCUMENTO_SERIE_FILIAL.ID_MVD_DOCUMENTO_SERIE_FILIAL");
        }
        if (dependences.Contains("MVD_DOCUMENTO_SERIE_FILIAL.INATIVO"))
        {
            excludedFilters.Add("MvdDocumentoSerieFilial|Inativo");
            excludedFilters.Add("MvdDocumentoSerieFilial|MVD_DOCUMENTO_SERIE_FILIAL.INATIVO");
        }
        if (dependences.Contains("MVD_DOCUMENTO_SERIE_FILIAL.NUMERO_ATUAL"))
        {
            excludedFilters.Add("MvdDocumentoSerieFilial|NumeroAtual");
            excludedFilters.Add("MvdDocumentoSerieFilial|MVD_DOCUMENTO_SERIE_FILIAL.NUMERO_ATUAL");
        }
    }
    return excludedFilters;
}
[Ignore()]
public IQueryable<MvdDocumentoSerieFilial> GetMvdDocumentoSerieFilialByEntitySearchId(Guid entitySearchId)
{
    var entitySearchData = Beltaro.Business.Tools.UserServiceHelper.GetEntitySearchFromCache(entitySearchId);
    return GetMvdDocumentoSerieFilialByEntitySearch(entitySearchData[0], entitySearchData[1]);
}
[Ignore()]
public IQueryable<MvdDocumentoSerieFilial> GetMvdDocumentoSerieFilialByEntitySearchIdNoAssociations(Guid entitySearchId)
{
    var entitySearchData = Beltaro.Business.Tools.UserServiceHelper.GetEntitySearchFromCache(entitySearchId);
    return GetMvdDocumentoSerieFilialByEntitySearchNoAssociations(entitySearchData[0], entitySearchData[1]);
}
[Ignore()]
public IEnumerable<LjvLoteBancoLoja> GetLjvLoteBancoLojaByEntitySearchId(Guid entitySearchId)
{
    var entitySearchData = Beltaro.Business.Tools.UserServiceHelper.GetEntitySearchFromCache(entitySearchId);
    return GetLjvLoteBancoLojaByEntitySearch(entitySearchData[0], entitySearchData[1]);
}
[Ignore()]
public IEnumerable<LjvLoteBancoLoja> GetLjvLoteBancoLojaByEntitySearchIdNoAssociations(Guid entitySearchId)
{
    var entitySearchData = Beltaro.Business.Tools.UserServiceHelper.GetEntitySearchFromCache(entitySearchId);
    return GetLjvLoteBancoLojaByEntitySearchNoAssociations(entitySearchData[0], entitySearchData[1]);
}
[Ignore()]
public IQueryable<MvdDocumentoSerieFilial> GetMvdDocumentoSerieFilialByExample(MvdDocumentoSerieFilial entity)
{
	List<EntitySearch> queryModel = EntitySearch.ReadQueryFromEntityObject(entity);
	string jsonQueryModel = SerializationManager<List<EntitySearch>>.ObjectToString(queryModel);
	return GetMvdDocumentoSerieFilialByEntitySearch(jsonQueryModel, "");
	}
	
	[Ignore()]
public IQueryable<MvdDocumentoSerieFilial> GetMvdDocumentoSerieFilialByExampleNoAssociations(MvdDocumentoSerieFilial entity)
{
	List<EntitySearch> queryModel = EntitySearch.ReadQueryFromEntityObject(entity);
	string jsonQueryModel = SerializationManager<List<EntitySearch>>.ObjectToString(queryModel);
	return GetMvdDocumentoSerieFilialByEntitySearchNoAssociations(jsonQueryModel, "");
	}
	
	[Ignore()]
public IQueryable<LjvLoteBancoLoja> GetLjvLoteBancoLojaByExample(LjvLoteBancoLoja entity)
{
	List<EntitySearch> queryModel = EntitySearch.ReadQueryFromEntityObject(entity);
	string jsonQueryModel = SerializationManager<List<EntitySearch>>.ObjectToString(queryModel);
	return GetLjvLoteBancoLojaByEntitySearch(jsonQueryModel, "");
	}
	
	[Ignore()]
public IQueryable<LjvLoteBancoLoja> GetLjvLoteBancoLojaByExampleNoAssociations(LjvLoteBancoLoja entity)
{
	List<EntitySearch> queryModel = EntitySearch.ReadQueryFromEntityObject(entity);
	string jsonQueryModel = SerializationManager<List<EntitySearch>>.ObjectToString(queryModel);
	return GetLjvLoteBancoLojaByEntitySearchNoAssociations(jsonQueryModel, "");
	}
	
	[Ignore()]
public MvdDocumentoSerieFilial GetMvdDocumentoSerieFilialByKey(Int32 idMvdDocumentoSerieFilial)
{
    List<EntitySearch> queryModel = new List<EntitySearch>();
    EntitySearch nodeEntitySearch = new EntitySearch("MvdDocumentoSerieFilial");
    nodeEntitySearch.Expressions.Add(
        new EntitySearchExpression(EntitySearchExpressionName.Field, "IdMvdDocumentoSerieFilial"));
    nodeEntitySearch.Expressions.Add(
        new EntitySearchExpression(EntitySearchExpressionName.Symbol, "=="));
    nodeEntitySearch.Expressions.Add(
        new EntitySearchExpression(EntitySearchExpressionName.Argument, idMvdDocumentoSerieFilial));
    queryModel.Add(nodeEntitySearch);
    string jsonQueryModel = SerializationManager<List<EntitySearch>>.ObjectToString(queryModel);
    return (from er in GetMvdDocumentoSerieFilialByEntitySearchNoAssociations(jsonQueryModel, "") select er).FirstOrDefault();
}
[Ignore()]
public LjvLoteBancoLoja GetLjvLoteBancoLojaByKey(Int64 idLoteBancoLoja)
{
    List<EntitySearch> queryModel = new List<EntitySearch>();
    EntitySearch nodeEntitySearch = new EntitySearch("LjvLoteBancoLoja");
    nodeEntitySearch.Expressions.Add(
        new EntitySearchExpression(EntitySearchExpressionName.Field, "IdLoteBancoLoja"));
    nodeEntitySearch.Expressions.Add(
        new EntitySearchExpression(EntitySearchExpressionName.Symbol, "=="));
    nodeEntitySearch.Expressions.Add(
        new EntitySearchExpression(EntitySearchExpressionName.Argument, idLoteBancoLoja));
    queryModel.Add(nodeEntitySearch);
    string jsonQueryModel = SerializationManager<List<EntitySearch>>.ObjectToString(queryModel);
    return (from er in GetLjvLoteBancoLojaByEntitySearchNoAssociations(jsonQueryModel, "") select er).FirstOrDefault();
}
[Ignore()]
public IQueryable<LjvLoteBancoLoja> GetLjvLoteBancoLojaByEntitySearch(string serializedEntitySearch, string jEntitySearch = "")
{
	var entitySearch = serializedEntitySearch.IsNullOrEmpty() ? new List<EntitySearch>() : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);
	var entitySearchFilterExpression = serializedEntitySearch;
entitySearchFilterExpression = EntitySearch.FilterExpressionFields(entitySearchFilterExpression, "LjvLoteBancoLoja","LjvLoteBancoLoja", 0, "DataHoraRegistro#DataHoraRegistro","FiltroChaveGuid1#FiltroChaveGuid1","FiltroChaveGuid2#FiltroChaveGuid2","FiltroChaveGuid3#FiltroChaveGuid3","FiltroChaveInt1#FiltroChaveInt1","FiltroChaveInt2#FiltroChaveInt2","FiltroChaveInt3#FiltroChaveInt3","IdLoteBancoLoja#IdLoteBancoLoja","LxTipoOperacao#LxTipoOperacao","NumeroLote#NumeroLote","Tabela#Tabela");
var dataService = new MobileDatabaseDomainService(Headers) { IsSecure = IsSecure };
					return QueryableHelper.CustomSelect(dataService.GetLjvLoteBancoLojaByEntitySearchNoAssociations(entitySearchFilterExpression, ""), r => new LjvLoteBancoLoja 
																																			 { 		
																																DataHoraRegistro = r.DataHoraRegistro,
															FiltroChaveGuid1 = r.FiltroChaveGuid1,
															FiltroChaveGuid2 = r.FiltroChaveGuid2,
															FiltroChaveGuid3 = r.FiltroChaveGuid3,
															FiltroChaveInt1 = r.FiltroChaveInt1,
															FiltroChaveInt2 = r.FiltroChaveInt2,
															FiltroChaveInt3 = r.FiltroChaveInt3,
															IdLoteBancoLoja = r.IdLoteBancoLoja,
															LxTipoOperacao = r.LxTipoOperacao,
															NumeroLote = r.NumeroLote,
															Tabela = r.Tabela,
}, new string[] {
".DataHoraRegistro",
".FiltroChaveGuid1",
".FiltroChaveGuid2",
".FiltroChaveGuid3",
".FiltroChaveInt1",
".FiltroChaveInt2",
".FiltroChaveInt3",
".IdLoteBancoLoja",
".LxTipoOperacao",
".NumeroLote",
".Tabela"
}, new Delegate[]{});}

[Ignore()]
public IQueryable<LjvLoteBancoLoja> GetLjvLoteBancoLojaByEntitySearchNoAssociations(string serializedEntitySearch, string jEntitySearch = "")
{
	var entitySearch = serializedEntitySearch.IsNullOrEmpty() ? new List<EntitySearch>() : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);
	var entitySearchFilterExpression = serializedEntitySearch;
entitySearchFilterExpression = EntitySearch.FilterExpressionFields(entitySearchFilterExpression, "LjvLoteBancoLoja","LjvLoteBancoLoja", 0, "DataHoraRegistro#DataHoraRegistro","FiltroChaveGuid1#FiltroChaveGuid1","FiltroChaveGuid2#FiltroChaveGuid2","FiltroChaveGuid3#FiltroChaveGuid3","FiltroChaveInt1#FiltroChaveInt1","FiltroChaveInt2#FiltroChaveInt2","FiltroChaveInt3#FiltroChaveInt3","IdLoteBancoLoja#IdLoteBancoLoja","LxTipoOperacao#LxTipoOperacao","NumeroLote#NumeroLote","Tabela#Tabela");
var dataService = new MobileDatabaseDomainService(Headers) { IsSecure = IsSecure };
					return QueryableHelper.CustomSelect(dataService.GetLjvLoteBancoLojaByEntitySearchNoAssociations(entitySearchFilterExpression, ""), r => new LjvLoteBancoLoja 
																																			 { 		
																																DataHoraRegistro = r.DataHoraRegistro,
															FiltroChaveGuid1 = r.FiltroChaveGuid1,
															FiltroChaveGuid2 = r.FiltroChaveGuid2,
															FiltroChaveGuid3 = r.FiltroChaveGuid3,
															FiltroChaveInt1 = r.FiltroChaveInt1,
															FiltroChaveInt2 = r.FiltroChaveInt2,
															FiltroChaveInt3 = r.FiltroChaveInt3,
															IdLoteBancoLoja = r.IdLoteBancoLoja,
															LxTipoOperacao = r.LxTipoOperacao,
															NumeroLote = r.NumeroLote,
															Tabela = r.Tabela,
}, new string[] {
".DataHoraRegistro",
".FiltroChaveGuid1",
".FiltroChaveGuid2",
".FiltroChaveGuid3",
".FiltroChaveInt1",
".FiltroChaveInt2",
".FiltroChaveInt3",
".IdLoteBancoLoja",
".LxTipoOperacao",
".NumeroLote",
".Tabela"
}, new Delegate[]{});}

[Ignore()]
public IQueryable<LjvLoteBancoLoja> GetPagedLjvLoteBancoLoja(string serializedEntitySearch, int skip, int take, string jEntitySearch = "")
{
	var entitySearch= serializedEntitySearch.IsNullOrEmpty() ? new List<EntitySearch>() : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);
	var entitySearchFilterExpression = serializedEntitySearch;
	entitySearchFilterExpression = EntitySearch.FilterExpressionFields(entitySearchFilterExpression, "LjvLoteBancoLoja","LjvLoteBancoLoja", 0, "DataHoraRegistro#DataHoraRegistro","FiltroChaveGuid1#FiltroChaveGuid1","FiltroChaveGuid2#FiltroChaveGuid2","FiltroChaveGuid3#FiltroChaveGuid3","FiltroChaveInt1#FiltroChaveInt1","FiltroChaveInt2#FiltroChaveInt2","FiltroChaveInt3#FiltroChaveInt3","IdLoteBancoLoja#IdLoteBancoLoja","LxTipoOperacao#LxTipoOperacao","NumeroLote#NumeroLote","Tabela#Tabela");
	var dataService = new MobileDatabaseDomainService(Headers) { IsSecure = IsSecure };
	return QueryableHelper.CustomSelect(dataService.GetLjvLoteBancoLojaByEntitySearchNoAssociations(entitySearchFilterExpression, "").OrderBy(LjvLoteBancoLoja_Rep1 => LjvLoteBancoLoja_Rep1.IdLoteBancoLoja).Skip(skip).Take(take), r => new LjvLoteBancoLoja {		
															    DataHoraRegistro = r.DataHoraRegistro,
															FiltroChaveGuid1 = r.FiltroChaveGuid1,
															FiltroChaveGuid2 = r.FiltroChaveGuid2,
															FiltroChaveGuid3 = r.FiltroChaveGuid3,
															FiltroChaveInt1 = r.FiltroChaveInt1,
															FiltroChaveInt2 = r.FiltroChaveInt2,
															FiltroChaveInt3 = r.FiltroChaveInt3,
															IdLoteBancoLoja = r.IdLoteBancoLoja,
															LxTipoOperacao = r.LxTipoOperacao,
															NumeroLote = r.NumeroLote,
															Tabela = r.Tabela,
}, new string[] {".DataHoraRegistro",
".FiltroChaveGuid1",
".FiltroChaveGuid2",
".FiltroChaveGuid3",
".FiltroChaveInt1",
".FiltroChaveInt2",
".FiltroChaveInt3",
".IdLoteBancoLoja",
".LxTipoOperacao",
".NumeroLote",
".Tabela"}, new Delegate[]{});}

[Ignore()]
public int GetLjvLoteBancoLojaCounting(string serializedEntitySearch)
{
	return 1;}
[Update()]
public void UpdateMvdDocumentoSerieFilial(MvdDocumentoSerieFilial entity)
{
	entity.ApplyChanges(DbContext, null, ChangeOperation.Update);
}
[Insert()]
public void InsertMvdDocumentoSerieFilial(MvdDocumentoSerieFilial entity)
{
	entity.ApplyChanges(DbContext, null, ChangeOperation.Insert);
}
[Delete()]
public void DeleteMvdDocumentoSerieFilial(MvdDocumentoSerieFilial entity)
{
		entity.ApplyChanges(DbContext, null, ChangeOperation.Delete);
}
[Update()]
public void UpdateLjvLoteBancoLoja(LjvLoteBancoLoja entity)
{
	
}
[Insert()]
public void InsertLjvLoteBancoLoja(LjvLoteBancoLoja entity)
{
	
}
[Delete()]
public void DeleteLjvLoteBancoLoja(LjvLoteBancoLoja entity)
{
	
}
}
}
