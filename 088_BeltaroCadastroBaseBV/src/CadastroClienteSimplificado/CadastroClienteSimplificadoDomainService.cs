/*
 * Exposes one client-record entity (TbcPfj) and a read-only address lookup through a WCF RIA
 * domain service that sits on a lazily created Entity Framework context. Writes arrive as RIA
 * change sets, or as entity lists through SaveEntities and SubmitData, and all of them go through
 * Submit. Submit can snapshot each entity's key before saving and calls the entity's before-save
 * hooks. The base pipeline then runs the Insert/Update/Delete methods and PersistChangeSet, which
 * saves inside a TransactionScope (none for SQLite). Afterwards Submit completes or discards the
 * scope and records temporary-to-real key pairs. Reads turn EntitySearch expression lists into a
 * string predicate with ObjectParameters, and the metadata methods return descriptors and embedded
 * client resource texts.
 */
#region Imports

using System;
using System.Linq;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.Data.Common;
using System.ServiceModel.DomainServices;
using System.ServiceModel.DomainServices.Hosting;
using System.ServiceModel.DomainServices.Server;
using System.Data.Entity;
using System.Data.Entity.Core.Objects;
using System.Data.Entity.Infrastructure;
using System.Security.Principal;
using System.Transactions;

using Beltaro.Tools;
using Beltaro.Data;
using Beltaro.CadastroBase.BM;

#endregion

namespace Beltaro.CadastroBase.BV.CadastroClienteSimplificado
{    
    [EnableClientAccess()]
    [DomainIdentifier("ProcessorOverviewCadastroClienteSimplificadoDomainService", CodeProcessor = typeof(MethodPatchingCodeProcessor))]
    public partial class CadastroClienteSimplificadoDomainService : DomainService, global::Beltaro.Data.IDataServiceContext
    {        
        /// <summary>
        /// Guards the Initialize(DomainServiceContext) override, so base initialization, the
        /// authorization context and the proxy setting run once per instance even when SubmitData
        /// calls Initialize again.
        /// </summary>
        private bool _isInitialized;
        /// <summary>
        /// Handed to the BeltaroCadastroBase constructor when DbContext creates the context lazily;
        /// the shorter constructors pass an empty string.
        /// </summary>
        private string connectionString;
        /// <summary>
        /// Static, so one resolved helper is shared by every instance once a lookup succeeds.
        /// </summary>
        private static ISecurityHelper _securityHelper;
        /// <summary>
        /// Written only inside the DbContext getter, where the context is created.
        /// </summary>
        private bool _hasGpeconControl;
        
        /// <summary>
        /// Once an Insert, Update or Delete method passes its custom authorization it sets this to
        /// true, and later calls on the same instance skip the check; callers can also set it
        /// directly.
        /// </summary>
        public bool IsSecure { get; set; }

        /// <summary>
        /// Passed both to the context constructor and to the security helper's Id lookups, so the
        /// caller's headers reach both places.
        /// </summary>
        public Dictionary<string, string> Headers { get; set; }

        /// <summary>
        /// Resolves the helper lazily by name through ImplementationHelper. Any exception is
        /// swallowed and the field stays null, so the lookup is retried on the next access and
        /// CurrentIdBeltaro and CurrentIdGpEcon fall back to 0.
        /// </summary>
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
                    catch {}                
                }
                return _securityHelper;
            }
        }
        
        /// <summary>
        /// Comes either from the constructor (caller-supplied) or from the lazy getter; Dispose
        /// disposes it whichever way it arrived.
        /// </summary>
        private BeltaroCadastroBase _dbContext;
        public bool HasGpeconControl
        {
            get
            {
                return _hasGpeconControl;
            }
        }
        /// <summary>
        /// Creates the context on first access from connectionString and Headers; every later
        /// access returns the same instance.
        /// </summary>
        protected BeltaroCadastroBase DbContext
        {
            get
            {
                if(_dbContext == null)
                {
                    // The 180-second command timeout and the group-control flag are applied only
                    // to a context created here, never to one passed into the constructor.
                    _dbContext = new BeltaroCadastroBase(connectionString, this.Headers);
                    ((IObjectContextAdapter)_dbContext).ObjectContext.CommandTimeout = 180;
                    // Group control is off when a multi-group user is on the group matching
                    // IdBeltaro, or when IdGpecon is zero or negative. In every other case it is
                    // on. Because this is computed only when the context is first created,
                    // HasGpeconControl reads false until DbContext has been accessed.
                    _hasGpeconControl = (_dbContext.IsUserMultiGpecon && _dbContext.IdGpecon == _dbContext.IdBeltaro || _dbContext.IdGpecon <= 0) ? false : true;
                }
                return _dbContext;
            }
        }
        
        /// <summary>
        /// Returns the full assembly name of the assembly that defines the model context type, so
        /// callers can locate the model.
        /// </summary>
        public String GetModelAssemblyName()
        {
            return typeof(BeltaroCadastroBase).Assembly.FullName;
        }
        
        /// <summary>
        /// Exposes the EF Database object of the underlying DbContext; reading it forces the lazy
        /// context creation.
        /// </summary>
        public Database Database
        {
            get
            {
                return ((DbContext)this.DbContext).Database;
            }
        }
        

        /// <summary>
        /// Every constructor chains into the three-argument one. This one leaves the connection
        /// string empty and the headers null, and those are the values a lazily created context
        /// will receive.
        /// </summary>
        public CadastroClienteSimplificadoDomainService()
            :this("", null, null)
        {
        }
        
        public CadastroClienteSimplificadoDomainService(string connectionString)
            :this(connectionString, null, null)
        {
        }

        public CadastroClienteSimplificadoDomainService(Dictionary<string, string> headers)
            :this("", null, headers)
        {
        }

        /// <summary>
        /// An injected context is used as is: the DbContext getter never enters its creation
        /// branch, so no timeout is set and HasGpeconControl stays false.
        /// </summary>
        public CadastroClienteSimplificadoDomainService(BeltaroCadastroBase dataContext, Dictionary<string, string> headers)
            :this("", dataContext, headers)
        {
        }

        private bool[] _trueMetaCondition = new bool[]{true};
        private bool[] _falseMetaCondition = new bool[0];
        /// <summary>
        /// True only while SaveEntities is driving Submit; Submit reads it to decide whether to
        /// snapshot keys and build DataKeyMapping entries.
        /// </summary>
        private bool _controlKeyMapping = false;
        /// <summary>
        /// Cleared at the start of every SaveEntities call and returned to the caller. The same
        /// list instance is reused, so a later SaveEntities call empties a list an earlier caller
        /// may still hold.
        /// </summary>
        private List<DataKeyMapping> _keyMappings = new List<DataKeyMapping>();

        /// <summary>
        /// Holds the change set most recently given to Submit, for GetChangeSet. It is assigned
        /// before validation, so it also reflects a submit that later fails.
        /// </summary>
        private ChangeSet currentChangeSet = null;
        /// <summary>
        /// Created by PersistChangeSet during base.Submit, completed by Submit only when the change
        /// set has no errors, and always disposed and reset in Submit's finally block.
        /// </summary>
        private TransactionScope transactionScope = null;
        public CadastroClienteSimplificadoDomainService(string connectionString, BeltaroCadastroBase dataContext, Dictionary<string, string> headers)
        {
            this.connectionString = connectionString;
            this.Headers = headers;
            _dbContext = dataContext;
            
        }
        
        /// <summary>
        /// Convenience overload that turns key mapping on.
        /// </summary>
        [Ignore]
        public List<DataKeyMapping> SaveEntities(List<ChangeSetEntry> changeSetEntries)
        {
            return SaveEntities(changeSetEntries, true);
        }
        
        [Ignore]
        public List<DataKeyMapping> SaveEntities(List<ChangeSetEntry> changeSetEntries, bool ctrlKeyMapping)
        {
            // An empty entry list returns null rather than an empty mapping list, and nothing is
            // initialized or submitted.
            if (changeSetEntries.Count == 0)
                return null;

            this.Initialize();
            _keyMappings.Clear();
            // The flag is raised only around this Submit call, so submits arriving by other paths
            // collect no key mappings.
            _controlKeyMapping = ctrlKeyMapping;
            this.Submit(new ChangeSet(changeSetEntries));
            _controlKeyMapping = false;
            return _keyMappings;
        }
        
        /// <summary>
        /// Counts by running Count() directly on the given query.
        /// </summary>
        protected override int Count<T>(IQueryable<T> query)
        {
            return query.Count();
        }
        
        /// <summary>
        /// Does its work only on the first call. Reading DbContext here creates the context if
        /// needed; turning off proxy creation makes EF materialize plain entity types rather than
        /// generated proxy subclasses.
        /// </summary>
        public override void Initialize(DomainServiceContext context)
        {
            if (!_isInitialized)
            {
                base.Initialize(context);
                this.AuthorizationContext = this.CreateAuthorizationContext();
                ((IObjectContextAdapter)this.DbContext).ObjectContext.ContextOptions.ProxyCreationEnabled = false;
                _isInitialized = true;
            }
        }
         
        /// <summary>
        /// Returns null until Submit has run on this instance.
        /// </summary>
        [Ignore]
        public ChangeSet GetChangeSet()
        {
            return currentChangeSet;
        }
        
        /// <summary>
        /// Returns true or throws; it never returns false. When no context was ever created,
        /// nothing is saved and the result is still true.
        /// </summary>
        [Ignore]
        protected bool InvokeSaveChanges()
        {
            try
            {
                if (_dbContext != null)
                    _dbContext.SaveChanges();
            }
            catch (Exception ex)
            {
                // Any save failure becomes a DomainException whose message is built by
                // GetCompleteMessage with the given prefix.
                throw new DomainException(ex.GetCompleteMessage("Fail by saving data:"));
            }
            return true;
        }

        /// <summary>
        /// The context is disposed even if the caller supplied it through the constructor, so the
        /// caller must not reuse it after disposing this service.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                if (_dbContext != null)
                {
                    _dbContext.Dispose();
                }
            }
            base.Dispose(disposing);
        }
        
        /// <summary>
        /// Returns the shared context, creating it on first use.
        /// </summary>
        [Ignore]
        public BeltaroCadastroBase GetEDM()
        {
            return this.DbContext;
        }
        

        /// <summary>
        /// Applies the change to the context's tracked state without saving; SaveCustomChanges (or
        /// a later Submit) writes it to the database.
        /// </summary>
        [Ignore]
        public void AddCustomChanges(Entity changedEntity, Entity originalEntity, ChangeOperation operation)
        {
            changedEntity.ApplyChanges(this.DbContext, originalEntity, operation, null);
        }
        
        /// <summary>
        /// Yields 0 both when no security helper could be resolved and when the helper returns null
        /// for the id.
        /// </summary>
        private int CurrentIdBeltaro(string connection)
        {
            if (SecurityHelper.IsNull())
                return 0;

            return SecurityHelper.GetCurrentIdBeltaro(connection, Headers) ?? 0;
        }

        /// <summary>
        /// Same fallback to 0 as CurrentIdBeltaro, but the helper is given only the headers.
        /// </summary>
        private int CurrentIdGpEcon()
        {
            if (SecurityHelper.IsNull())
                return 0;

            return SecurityHelper.GetCurrentIdGpecon(Headers) ?? 0;
        }
        
        /// <summary>
        /// Wraps one entity in a change set with entry id 0 and HasMemberChanges set.
        /// _controlKeyMapping is left untouched, so this path records no key mappings.
        /// </summary>
        [Ignore]
        public void SubmitData(DomainServiceContext context, Entity changedEntity, Entity originalEntity, ChangeOperation operation)
        {
            // ChangeOperation is mapped to DomainOperation by enum name, so both enums must share
            // member names; Enum.Parse throws ArgumentException for a name missing from
            // DomainOperation.
            var changesetEntries = new ChangeSetEntry[] { new ChangeSetEntry(0, changedEntity, originalEntity, (DomainOperation)Enum.Parse(typeof(DomainOperation), operation.ToString())) { HasMemberChanges = true} };
            // With a null context the parameterless Initialize is used instead of the override
            // above.
            if (context == null) this.Initialize(); else this.Initialize(context);
            this.Submit(new ChangeSet(changesetEntries));
        }
        
        [Ignore]
        public void SubmitData(DomainServiceContext context, List<EntityChange> entityChanges)
        {
            // An empty list returns before any initialization or submit.
            if (entityChanges.Count == 0)
                return;

            var changesetEntries = new List<ChangeSetEntry>();
            for (int i = 0; i < entityChanges.Count; i++)
            {
                // Each entry id is its index in the list, for example ids 0, 1, 2 for three
                // changes, so ids stay unique within the change set.
                changesetEntries.Add(new ChangeSetEntry(i, entityChanges[i].Entity, entityChanges[i].Original, (DomainOperation)Enum.Parse(typeof(DomainOperation), entityChanges[i].Operation.ToString())) { HasMemberChanges = true });
            }
            if (context == null) this.Initialize(); else this.Initialize(context);
            this.Submit(new ChangeSet(changesetEntries));
        }
        
        [Ignore]
        public void SaveCustomChanges()
        {
            this.InvokeSaveChanges();
        }
        
        /// <summary>
        /// Always returns true, so the validation step in Submit never stops a change set.
        /// </summary>
        private bool OnValidatingChanges(ChangeSet changeSet)
        {
            return true;
        }

        /// <summary>
        /// Runs before base.Submit, and so before PersistChangeSet opens the transaction; each
        /// TbcPfj entry's hook receives this service and its own operation.
        /// </summary>
        private void OnSavingChanges(ChangeSet changeSet)
        {
            foreach (var entry in changeSet.ChangeSetEntries.Where(e => e.Entity is TbcPfj))
            {
                ((TbcPfj)entry.Entity).OnSavingChanges(this, changeSet.GetChangeOperation(entry.Entity));
            }
        }
        
        private void SaveMedia(ChangeSet changeSet)
        {
            foreach (ChangeSetEntry entry in changeSet.ChangeSetEntries)
            {
            }
        }
        
        /// <summary>
        /// Called after the transaction scope has been disposed. It also runs when the change set
        /// has errors, as long as no exception escaped Submit.
        /// </summary>
        private void OnSavedChanges(ChangeSet changeSet)
        {
            foreach (var entry in changeSet.ChangeSetEntries.Where(e => e.Entity is TbcPfj))
            {
                ((TbcPfj)entry.Entity).OnSavedChanges(this, changeSet.GetChangeOperation(entry.Entity));
            }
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
        /// Orchestrates the save: optional key snapshot, before-save hooks, the RIA pipeline
        /// (authorization, validation, the Insert/Update/Delete methods, then PersistChangeSet),
        /// key refresh and mapping, transaction completion, and finally the after-save hooks.
        /// </summary>
        public override bool Submit(ChangeSet changeSet)
        {
            var result = false;
            try
            {
                // Stored before validation so GetChangeSet can see the set even if it is rejected.
                this.currentChangeSet = changeSet = this.AdjustHierarchyForSaving(changeSet);
                if (!OnValidatingChanges(changeSet))
                    return false;

                // Maps each entity instance to its key string taken before saving. The snapshot is
                // needed because an insert may receive a database-generated key that RefreshKeys
                // later reads back, after which the temporary value is gone.
                var controlEntityKey = new Dictionary<object, object>();
                if (_controlKeyMapping)
                {
                    foreach (var entry in changeSet.ChangeSetEntries)
                    {
                        var propertyKeys = entry.Entity.GetType().GetKeyProperties();
                        // Types with no key properties use the single property EntityUniqueKey
                        // instead.
                        if (propertyKeys.Count == 0)
                            propertyKeys.Add("EntityUniqueKey");
                        
                        var keyValue = string.Join(":::", propertyKeys.Select(p => entry.Entity.GetPropertyValue(p)));
                        // Key values are joined with ":::", so a composite key of 3 and "A"
                        // becomes "3:::A". Empty strings are not tracked, and Dictionary.Add
                        // throws if the same entity instance appears twice.
                        if (!keyValue.IsNullOrEmpty())
                            controlEntityKey.Add(entry.Entity, keyValue);
                    }
                }
                
                this.OnSavingChanges(changeSet);

                // The RIA base implementation runs authorization, validation, the
                // Insert/Update/Delete methods and PersistChangeSet, which creates
                // transactionScope and saves.
                result = base.Submit(changeSet);
                // Keys are refreshed, mappings recorded and the transaction completed only for an
                // error-free change set; otherwise the scope is disposed without completion.
                if (!changeSet.HasError)
                {
                    foreach (var entry in changeSet.ChangeSetEntries)
                    {
                        // Re-reads keys only for inserts, since those are the entities whose keys
                        // the database may have just assigned.
                        if (entry.Entity is Entity && changeSet.GetChangeOperation(entry.Entity) == ChangeOperation.Insert)
                            ((Entity)entry.Entity).RefreshKeys();
                        
                        // Only entities snapshotted before the save get a mapping, and the key is
                        // recomputed the same way as the snapshot.
                        if (_controlKeyMapping && controlEntityKey.ContainsKey(entry.Entity))
                        {
                            var entryType = entry.Entity.GetType();
                            var propertyKeys = entryType.GetKeyProperties();
                            if (propertyKeys.Count == 0)
                                propertyKeys.Add("EntityUniqueKey");
                            var entryKey = string.Join(":::", propertyKeys.Select(p => entry.Entity.GetPropertyValue(p)));

                            
                            if (!entryKey.IsNullOrEmpty())
                            {
                                // For an insert whose snapshot was "0" and refreshed key is "57",
                                // TempValue is "0" and RealValue "57". Updates use the current key
                                // for both values, and deletes keep the key in TempValue with a
                                // null RealValue.
                                _keyMappings.Add(new DataKeyMapping()
                                {
                                    EntityTypeName = entryType.FullName,
                                    RealValue = changeSet.GetChangeOperation(entry.Entity) == ChangeOperation.Delete ? null : entryKey,
                                    TempValue = changeSet.GetChangeOperation(entry.Entity) == ChangeOperation.Insert ?  controlEntityKey[entry.Entity] as string : entryKey
                                });
                            }
                        }
                    }

                    this.OnTransactedChanges(changeSet);

                    // Marks the scope complete; the commit itself happens when the scope is
                    // disposed in the finally block.
                    if (!transactionScope.IsNull())
                        transactionScope.Complete();

                }

            }
            catch (Exception ex)
            {
                // Every failure is rethrown as a new DomainException carrying the original message
                // and the original's inner exception, not the original exception itself.
                throw new DomainException(ex.Message, ex.InnerException);
            }
            finally
            {
                // Runs whether or not the scope was completed, and resets the field so the next
                // Submit starts without a scope.
                if (!transactionScope.IsNull())
                {
                    transactionScope.Dispose();
                    transactionScope = null;
                }
            }
            // The after-save hooks and SaveMedia run only when no exception escaped the try block.
            this.OnSavedChanges(changeSet);
            
            this.SaveMedia(changeSet);
            
            return result;
        }

        /// <summary>
        /// Called by base.Submit after the domain operations have applied their changes to the
        /// context; it returns true or throws, through InvokeSaveChanges.
        /// </summary>
        protected override bool PersistChangeSet()
        {
            // The SQLite provider gets no TransactionScope. Other providers get a Required scope
            // at ReadCommitted, which joins an ambient transaction if one already exists.
            transactionScope = this.GetEDM().ProviderName == "SQLite" ? null : new TransactionScope(TransactionScopeOption.Required, new TransactionOptions() { IsolationLevel = IsolationLevel.ReadCommitted });
            this.OnTransactingChanges(this.ChangeSet);
            bool saveResult = InvokeSaveChanges();
            
            return saveResult;
        }

        [Ignore]
        public IQueryable<LookUpWGeoEndereco> GetAllLookUpWGeoEndereco()
        {
            return GetLookUpWGeoEndereco(string.Empty, string.Empty, string.Empty);
        }

        [Ignore]
        public IQueryable<LookUpWGeoEndereco> GetLookUpWGeoEnderecoByEntitySearch(string propertyName, string serializedEntitySearch)
        {
            return GetLookUpWGeoEndereco(propertyName, string.Empty, serializedEntitySearch);
        }

        /// <summary>
        /// Builds the address lookup query. With no serialized search it starts from an empty
        /// search on W_GEO_ENDERECO, and EntityName is overwritten in both cases.
        /// </summary>
        [Ignore]
        public IQueryable<LookUpWGeoEndereco> GetLookUpWGeoEndereco(string propertyName, string serializedPropertyValue, string serializedEntitySearch)
        {
            var entitySearch = !serializedEntitySearch.IsNullOrEmpty() ? SerializationManager<EntitySearch>.StringToObject(serializedEntitySearch) : new EntitySearch() { EdmEntityName = "W_GEO_ENDERECO" };
            entitySearch.EntityName = "LookUpWGeoEndereco";

            // A property filter is added only when both the property name and its serialized value
            // are present; otherwise propertyValue stays null and no filter is added.
            var propertyValue = (!propertyName.IsNullOrEmpty() && !serializedPropertyValue.IsNullOrEmpty()) ? SerializationManager<object>.StringToObject(serializedPropertyValue) : null;
            if (!propertyValue.IsNullOrEmpty())
            {
                //Gets the where filter
                if (entitySearch.Expressions.Count > 0)
                    entitySearch.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Condition, "&&"));
                // The new condition is joined to any existing expressions with "&&" and added as
                // field, operator, value in that order.
                entitySearch.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Field, propertyName));
                // A string containing "%" selects Like, so "SAO%" becomes a Like match; every
                // other value uses "==".
                entitySearch.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Operator, (propertyValue != null && propertyValue is String && ((string)propertyValue).Contains("%")) ? "Like" : "=="));
                entitySearch.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Value, propertyValue));
            }

            //Gets aggregated data filter & parameters
            var sqlCommandText = string.Empty;
            var parameters = new List<ObjectParameter>();
            // The expressions are translated into predicate text and ObjectParameters with row
            // alias "it" only when some exist; with none, sqlCommandText stays empty.
            if (entitySearch.Expressions.Count > 0)
            {
                var searchList = new List<EntitySearch>() { entitySearch };
                // The field names in the search are rewritten through ReplaceFieldToFilterDataKey
                // for LookUpWGeoEndereco before the predicate text is built.
                var filterControlledSearch = EntitySearch.ReplaceFieldToFilterDataKey(searchList, typeof(LookUpWGeoEndereco), true);
                DbContextExtensions.GetEntityQueryExpression(filterControlledSearch, ref sqlCommandText, parameters, string.Empty, "it");
            }

            //Query processing.
            if (sqlCommandText.IsNullOrEmpty())
                sqlCommandText = "true";
            
            // An empty predicate is replaced by "true" above, so an unfiltered call returns every
            // address row projected into LookUpWGeoEndereco.
            var result = DbContext
                .W_GEO_ENDERECO.Where(sqlCommandText, parameters.ToArray())
                .Select(entity => new LookUpWGeoEndereco
                {
                    Cep = entity.CEP,
                    LxTipoLogradouro = entity.LX_TIPO_LOGRADOURO, 
                    Logradouro = entity.LOGRADOURO, 
                    Bairro = entity.BAIRRO, 
                    DescMunicipio = entity.DESC_MUNICIPIO, 
                    SiglaUf = entity.SIGLA_UF, 
                    DescUf = entity.DESC_UF, 
                    DescPais = entity.DESC_PAIS, 
                    CodMunicipioIbge = entity.COD_MUNICIPIO_IBGE, 
                    SiglaPais = entity.SIGLA_PAIS, 
                    IdCep = entity.ID_CEP, 
                    IdMunicipio = entity.ID_MUNICIPIO, 
                    IdPais = entity.ID_PAIS, 
                    IdUf = entity.ID_UF, 
                    InativoCep = entity.INATIVO_CEP, 
                    InativoMunicipio = entity.INATIVO_MUNICIPIO, 
                    InativoUf = entity.INATIVO_UF, 
                    InativoPais = entity.INATIVO_PAIS, 
                    Obs = entity.OBS,                     
                });

            // For a municipality-level property the street-level fields are blanked and Distinct
            // is applied, so two postal codes in the same municipality collapse to a single row.
            if (propertyName.InList("DescMunicipio", "CodMunicipioIbge", "IdMunicipio", "InativoMunicipio"))
            {
                result = result.Select(r => new LookUpWGeoEndereco
                {
                    Cep = "",
                    LxTipoLogradouro = null,
                    Logradouro = "",
                    Bairro = "",
                    DescMunicipio = r.DescMunicipio,
                    SiglaUf = r.SiglaUf,
                    DescUf = r.DescUf,
                    DescPais = r.DescPais,
                    CodMunicipioIbge = r.CodMunicipioIbge,
                    SiglaPais = r.SiglaPais,
                    IdCep = null,
                    IdMunicipio = r.IdMunicipio,
                    IdPais = r.IdPais,
                    IdUf = r.IdUf,
                    InativoCep = null,
                    InativoMunicipio = r.InativoMunicipio,
                    InativoUf = r.InativoUf,
                    InativoPais = r.InativoPais,
                    Obs = "",
                }).Distinct();

            }
            else if (propertyName.InList("SiglaUf", "DescUf", "IdUf", "InativoUf"))
            {
                // At state level, municipality fields are cleared as well, leaving one distinct
                // row per state.
                result = result.Select(r => new LookUpWGeoEndereco
                {
                    Cep = "",
                    LxTipoLogradouro = null,
                    Logradouro = "",
                    Bairro = "",
                    DescMunicipio = "",
                    SiglaUf = r.SiglaUf,
                    DescUf = r.DescUf,
                    DescPais = r.DescPais,
                    CodMunicipioIbge = "",
                    SiglaPais = r.SiglaPais,
                    IdCep = null,
                    IdMunicipio = null,
                    IdPais = r.IdPais,
                    IdUf = r.IdUf,
                    InativoCep = null,
                    InativoMunicipio = null,
                    InativoUf = r.InativoUf,
                    InativoPais = r.InativoPais,
                    Obs = "",
                }).Distinct();

            }
            else if (propertyName.InList("DescPais", "SiglaPais", "IdPais", "InativoPais"))
            {
                // At country level only country fields survive, so each country appears once.
                result = result.Select(r => new LookUpWGeoEndereco
                {
                    Cep = "",
                    LxTipoLogradouro = null,
                    Logradouro = "",
                    Bairro = "",
                    DescMunicipio = "",
                    SiglaUf = "",
                    DescUf = "",
                    DescPais = r.DescPais,
                    CodMunicipioIbge = "",
                    SiglaPais = r.SiglaPais,
                    IdCep = null,
                    IdMunicipio = null,
                    IdPais = r.IdPais,
                    IdUf = null,
                    InativoCep = null,
                    InativoMunicipio = null,
                    InativoUf = null,
                    InativoPais = r.InativoPais,
                    Obs = "",
                }).Distinct();
            }

            // Any other property name, including the empty one used by GetAllLookUpWGeoEndereco,
            // returns one row per address with every field filled.
            return result;
        }
        
        [Ignore]
        public List<BmMetaDataProperty> GetBmEntityProperties(string entityName, string parentDataPath)
        {
            return this.GetEDM().GetBmEntityProperties(entityName, parentDataPath);
        }
        
        [Ignore]
        public string GetMetaData(string entityName, bool forceAll = false)
        {
            // Serializes the descriptor list from GetMetaDataObject to a string.
            return SerializationManager<List<BeltaroEntityReferenceInfo>>.ObjectToString(this.GetMetaDataObject(entityName, forceAll));
        }
        
        /// <summary>
        /// Returns a descriptor only for the exact full TbcPfj type name; any other name yields an
        /// empty list.
        /// </summary>
        [Ignore]
        public List<BeltaroEntityReferenceInfo> GetMetaDataObject(string entityName, bool forceAll = false, bool removeParentComposition = false)
        {
            var entitiesMetaData = new List<BeltaroEntityReferenceInfo>();

            // The descriptor names the clear, paged query and counting methods clients call, and
            // takes the EDM name and properties from the type's functional points.
            if (entityName.InList(@"Beltaro.CadastroBase.BV.CadastroClienteSimplificado.TbcPfj"))
            {
                entitiesMetaData.Add(new BeltaroEntityReferenceInfo()
                {
                    ClassName = @"TbcPfj",
                    NameSpace = @"Beltaro.CadastroBase.BV.CadastroClienteSimplificado",
                    HasQuickSearch = false,
                    ParentClassName = null,
                    DisplayName = "TbcPfj",
                    ClearMethodName = "ClearTbcPfj",
                    QueryMethodName = "GetPagedTbcPfj",
                    CountingMethodName = "GetTbcPfjCounting",
                    EdmEntityName = typeof(global::Beltaro.CadastroBase.BV.CadastroClienteSimplificado.TbcPfj).GetFunctionalPointOfType("EdmEntityName"),
                    Properties = typeof(global::Beltaro.CadastroBase.BV.CadastroClienteSimplificado.TbcPfj).GetFunctionalPoints(forceAll: forceAll)
                });
            }
            return entitiesMetaData;
        }
        
        /// <summary>
        /// Returns a two-element array: a registration name and the text of the embedded resource,
        /// with the ERP flag choosing which pair.
        /// </summary>
        [Ignore]
        public string[] GetClientDomains(bool erp)
        {
            if (erp)
            {
                return new string[]{ "CadastroBase_ClientErpDataDomainsFactory", AssemblyHelper.ReadResourceContent("Beltaro.CadastroBase.BV.ClientResources.ClientErpDataDomainsFactory.res", System.Reflection.Assembly.GetExecutingAssembly()) };
            }
            else
            {
                return new string[]{ "CadastroBase_MobileDataDomains", AssemblyHelper.ReadResourceContent("Beltaro.CadastroBase.BV.ClientResources.MobileDataDomains.res", System.Reflection.Assembly.GetExecutingAssembly()) };
            }
        }
        
        [Ignore]
        public string[] GetClientService(bool erp)
        {
            if (erp)
            {
                return new string[] { "CadastroBase_CadastroClienteSimplificadoClientErpService", AssemblyHelper.ReadResourceContent("Beltaro.CadastroBase.BV.ClientResources.CadastroClienteSimplificadoClientErpService.res", System.Reflection.Assembly.GetExecutingAssembly()) };
            }
            else
            {
                return new string[] { "CadastroBase_cadastroClienteSimplificadoService", AssemblyHelper.ReadResourceContent("Beltaro.CadastroBase.BV.ClientResources.cadastroClienteSimplificadoService.res", System.Reflection.Assembly.GetExecutingAssembly()) };
            }
        }
        
        /// <summary>
        /// Both branches return an empty array, so the flag does not change the result.
        /// </summary>
        [Ignore]
        public string[] GetClientFactory(string entityName, bool erp)
        {
            if (erp)
            {
                return new string[] {  };
            }
            else
            {
                return new string[] {  };
            }
        }
        
        [Ignore]
        public string[] GetClientFactoryCustomEvents(string entityName, bool erp)
        {
            if (erp)
            {
                return new string[] { };
            }
            else
            {
                return new string[] { };
            }
        }


        [Ignore]
        public IEnumerable<TbcPfj> ClearTbcPfj()
        {
            return new List<TbcPfj>
                {
                    // Realiza um carregamento "vazio" para que sejam exportados os metadados da entidade para o client.
                    new TbcPfj(false)
                };
        }

        // Identifica os campos que estão com filtro de dados desativado.
        private List<string> GetExcludedFilters()
        {
            // For each TBC_PFJ column reported as filter-disabled, two entries are added, one
            // keyed by the property name and one by the column name. For example, a disabled
            // "TBC_PFJ.EMAIL" adds "TbcPfj|Email" and "TbcPfj|TBC_PFJ.EMAIL".
            var result = new List<string>();
            var disabledFilters = this.GetEDM().GetFilteringDisabledList("TBC_PFJ");
            // An empty disabled list returns an empty result, and columns not tested below never
            // produce entries.
            if (disabledFilters.Length > 0)
            {
                if(disabledFilters.Contains("TBC_PFJ.BAIRRO"))
                {
                    result.Add("TbcPfj|Bairro");
                    result.Add("TbcPfj|TBC_PFJ.BAIRRO");
                }
                if(disabledFilters.Contains("TBC_PFJ.CEP"))
                {
                    result.Add("TbcPfj|Cep");
                    result.Add("TbcPfj|TBC_PFJ.CEP");
                }
                if(disabledFilters.Contains("TBC_PFJ.CNPJ_CPF"))
                {
                    result.Add("TbcPfj|CnpjCpf");
                    result.Add("TbcPfj|TBC_PFJ.CNPJ_CPF");
                }
                if(disabledFilters.Contains("TBC_PFJ.CODIGO_PFJ"))
                {
                    result.Add("TbcPfj|CodigoPfj");
                    result.Add("TbcPfj|TBC_PFJ.CODIGO_PFJ");
                }
                if(disabledFilters.Contains("TBC_PFJ.COMPLEMENTO"))
                {
                    result.Add("TbcPfj|Complemento");
                    result.Add("TbcPfj|TBC_PFJ.COMPLEMENTO");
                }
                if(disabledFilters.Contains("TBC_PFJ.DATA_ALTERACAO"))
                {
                    result.Add("TbcPfj|DataAlteracao");
                    result.Add("TbcPfj|TBC_PFJ.DATA_ALTERACAO");
                }
                if(disabledFilters.Contains("TBC_PFJ.DATA_CADASTRO"))
                {
                    result.Add("TbcPfj|DataCadastro");
                    result.Add("TbcPfj|TBC_PFJ.DATA_CADASTRO");
                }
                if(disabledFilters.Contains("TBC_PFJ.DDD_CELULAR"))
                {
                    result.Add("TbcPfj|DddCelular");
                    result.Add("TbcPfj|TBC_PFJ.DDD_CELULAR");
                }
                if(disabledFilters.Contains("TBC_PFJ.DDD_FIXO"))
                {
                    result.Add("TbcPfj|DddFixo");
                    result.Add("TbcPfj|TBC_PFJ.DDD_FIXO");
                }
                if(disabledFilters.Contains("TBC_PFJ.DDI_CELULAR"))
                {
                    result.Add("TbcPfj|DdiCelular");
                    result.Add("TbcPfj|TBC_PFJ.DDI_CELULAR");
                }
                if(disabledFilters.Contains("TBC_PFJ.DDI_FIXO"))
                {
                    result.Add("TbcPfj|DdiFixo");
                    result.Add("TbcPfj|TBC_PFJ.DDI_FIXO");
                }
                if(disabledFilters.Contains("TBC_PFJ.EMAIL"))
                {
                    result.Add("TbcPfj|Email");
                    result.Add("TbcPfj|TBC_PFJ.EMAIL");
                }
                if(disabledFilters.Contains("TBC_PFJ.FONE_CELULAR"))
                {
                    result.Add("TbcPfj|FoneCelular");
                    result.Add("TbcPfj|TBC_PFJ.FONE_CELULAR");
                }
                if(disabledFilters.Contains("TBC_PFJ.FONE_FIXO"))
                {
                    result.Add("TbcPfj|FoneFixo");
                    result.Add("TbcPfj|TBC_PFJ.FONE_FIXO");
                }
                if(disabledFilters.Contains("TBC_PFJ.ID_PFJ"))
                {
                    result.Add("TbcPfj|IdPfj");
                    result.Add("TbcPfj|TBC_PFJ.ID_PFJ");
                }
                if(disabledFilters.Contains("TBC_PFJ.ID_USUARIO"))
                {
                    result.Add("TbcPfj|IdUsuario");
                    result.Add("TbcPfj|TBC_PFJ.ID_USUARIO");
                }
                if(disabledFilters.Contains("TBC_PFJ.INDICA_CLIENTE_LOJA"))
                {
                    result.Add("TbcPfj|IndicaClienteLoja");
                    result.Add("TbcPfj|TBC_PFJ.INDICA_CLIENTE_LOJA");
                }
                if(disabledFilters.Contains("TBC_PFJ.INDICA_ESTRANGEIRO"))
                {
                    result.Add("TbcPfj|IndicaEstrangeiro");
                    result.Add("TbcPfj|TBC_PFJ.INDICA_ESTRANGEIRO");
                }
                if(disabledFilters.Contains("TBC_PFJ.INDICA_FILIAL"))
                {
                    result.Add("TbcPfj|IndicaFilial");
                    result.Add("TbcPfj|TBC_PFJ.INDICA_FILIAL");
                }
                if(disabledFilters.Contains("TBC_PFJ.INDICA_FORNECEDOR"))
                {
                    result.Add("TbcPfj|IndicaFornecedor");
                    result.Add("TbcPfj|TBC_PFJ.INDICA_FORNECEDOR");
                }
                if(disabledFilters.Contains("TBC_PFJ.INDICA_TRANSPORTADORA"))
                {
                    result.Add("TbcPfj|IndicaTransportadora");
                    result.Add("TbcPfj|TBC_PFJ.INDICA_TRANSPORTADORA");
                }
                if(disabledFilters.Contains("TBC_PFJ.INSCR_ESTADUAL"))
                {
                    result.Add("TbcPfj|InscrEstadual");
                    result.Add("TbcPfj|TBC_PFJ.INSCR_ESTADUAL");
                }
                if(disabledFilters.Contains("TBC_PFJ.INSCRICAO_SUFRAMA"))
                {
                    result.Add("TbcPfj|InscricaoSuframa");
                    result.Add("TbcPfj|TBC_PFJ.INSCRICAO_SUFRAMA");
                }
                if(disabledFilters.Contains("TBC_PFJ.INSCR_MUNICIPAL"))
                {
                    result.Add("TbcPfj|InscrMunicipal");
                    result.Add("TbcPfj|TBC_PFJ.INSCR_MUNICIPAL");
                }
                if(disabledFilters.Contains("TBC_PFJ.LOGRADOURO"))
                {
                    result.Add("TbcPfj|Logradouro");
                    result.Add("TbcPfj|TBC_PFJ.LOGRADOURO");
                }
                if(disabledFilters.Contains("TBC_PFJ.LX_PFJ_FISICA_JURIDICA"))
                {
                    result.Add("TbcPfj|LxPfjFisicaJuridica");
                    result.Add("TbcPfj|TBC_PFJ.LX_PFJ_FISICA_JURIDICA");
                }
                if(disabledFilters.Contains("TBC_PFJ.LX_TIPO_LOGRADOURO"))
                {
                    result.Add("TbcPfj|LxTipoLogradouro");
                    result.Add("TbcPfj|TBC_PFJ.LX_TIPO_LOGRADOURO");
                }
                if(disabledFilters.Contains("TBC_PFJ.MUNICIPIO"))
                {
                    result.Add("TbcPfj|Municipio");
                    result.Add("TbcPfj|TBC_PFJ.MUNICIPIO");
                }
                if(disabledFilters.Contains("TBC_PFJ.NOME_FANTASIA_APELIDO"))
                {
                    result.Add("TbcPfj|NomeFantasiaApelido");
                    result.Add("TbcPfj|TBC_PFJ.NOME_FANTASIA_APELIDO");
                }
                if(disabledFilters.Contains("TBC_PFJ.NUMERO"))
                {
                    result.Add("TbcPfj|Numero");
                    result.Add("TbcPfj|TBC_PFJ.NUMERO");
                }
                if(disabledFilters.Contains("TBC_PFJ.OBS_ENDERECO"))
                {
                    result.Add("TbcPfj|ObsEndereco");
                    result.Add("TbcPfj|TBC_PFJ.OBS_ENDERECO");
                }
                if(disabledFilters.Contains("TBC_PFJ.PAIS"))
                {
                    result.Add("TbcPfj|Pais");
                    result.Add("TbcPfj|TBC_PFJ.PAIS");
                }
                if(disabledFilters.Contains("TBC_PFJ.RAMAL"))
                {
                    result.Add("TbcPfj|Ramal");
                    result.Add("TbcPfj|TBC_PFJ.RAMAL");
                }
                if(disabledFilters.Contains("TBC_PFJ.RAZAO_SOCIAL_NOME_COMPLETO"))
                {
                    result.Add("TbcPfj|RazaoSocialNomeCompleto");
                    result.Add("TbcPfj|TBC_PFJ.RAZAO_SOCIAL_NOME_COMPLETO");
                }
                if(disabledFilters.Contains("TBC_PFJ.UF"))
                {
                    result.Add("TbcPfj|Uf");
                    result.Add("TbcPfj|TBC_PFJ.UF");
                }
            }
            return result;
        }
        // Verificar o conteúdo deste método sempre o atualizar o Entity Framework.



        [Ignore]
        public void AddEntitySearchId(Guid entitySearchId, string searchDefinition)
        {
            // Stores the serialized search definition under the Guid's string form, so the
            // ...ByEntitySearchId methods can replay it later.
            WebCacheHelper.AddWebCache(entitySearchId.ToString(), searchDefinition, 8);
        }

        [Ignore]
        public void RemoveEntitySearchId(Guid entitySearchId)
        {
            WebCacheHelper.RemoveWebCache(entitySearchId.ToString());
        }

        [Ignore]
        public IQueryable<TbcPfj> GetTbcPfjByEntitySearchId(Guid entitySearchId)
        {
            // A missing cache entry, or one that is not a string, leaves searchDefinition null,
            // and that null is passed on unchanged.
            string searchDefinition = WebCacheHelper.GetWebCache(entitySearchId.ToString()) as String;
            return this.GetTbcPfjByEntitySearch(searchDefinition, "");
        }
        
        [Ignore]
        public IQueryable<TbcPfj> GetTbcPfjByEntitySearchIdNoAssociations(Guid entitySearchId)
        {
            string searchDefinition = WebCacheHelper.GetWebCache(entitySearchId.ToString()) as String;
            return this.GetTbcPfjByEntitySearchNoAssociations(searchDefinition, "");
        }        


        [Ignore]
        public IQueryable<TbcPfj> GetTbcPfjByExample(TbcPfj entity)
        {
            // Converts the example entity into a search list, serializes it and replays it through
            // the string-based search, the same path a client-supplied search takes.
            var entitySearch = EntitySearch.ReadQueryFromEntityObject(entity);
            var serializedSearch = SerializationManager<List<EntitySearch>>.ObjectToString(entitySearch);
            return GetTbcPfjByEntitySearch(serializedSearch, "");
        }
        
        [Ignore]
        public IQueryable<TbcPfj> GetTbcPfjByExampleNoAssociations(TbcPfj entity)
        {
            var entitySearch = EntitySearch.ReadQueryFromEntityObject(entity);
            var serializedSearch = SerializationManager<List<EntitySearch>>.ObjectToString(entitySearch);
            return GetTbcPfjByEntitySearchNoAssociations(serializedSearch, "");
        } 

        [Ignore]
        public TbcPfj GetTbcPfjByKey(int idPfj)
        {                        
            // Builds the single condition IdPfj == idPfj. FirstOrDefault returns null when no row
            // matches.
            var entitySearch = new List<EntitySearch>();
                        
            var Pfj = new EntitySearch("TbcPfj");
            Pfj.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Field, "IdPfj"));
            Pfj.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Operator, "=="));
            Pfj.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Value, idPfj));
            entitySearch.Add(Pfj);
            
            var serializedSearch = SerializationManager<List<EntitySearch>>.ObjectToString(entitySearch);
            return GetTbcPfjByEntitySearchNoAssociations(serializedSearch, "").Select(r => r).FirstOrDefault();
        }

        [Update]
        [TbcPfjUpdateCustomAuthorizationAuto()]
        public void UpdateTbcPfj(TbcPfj entity)
        {
            // The custom check runs unless IsSecure is already set or this method is the RIA
            // operation currently being dispatched under its own name. Direct calls, and calls
            // made while another operation runs, are therefore checked here.
            if (!IsSecure && (this.AuthorizationContext == null || this.ServiceContext == null || this.ServiceContext.Operation == null || this.ServiceContext.Operation.Name != "UpdateTbcPfj"))
            {
                var customAuthorizationResult = new TbcPfjUpdateCustomAuthorizationAutoAttribute().Authorize(this);
                if (customAuthorizationResult != AuthorizationResult.Allowed)
                    throw new DomainException(customAuthorizationResult.ErrorMessage);

                // The first successful check marks the instance secure, so later Insert, Update or
                // Delete calls on it skip their checks.
                IsSecure = true;
            }

            // Only applies the update to the context; the database write happens later in
            // PersistChangeSet or SaveCustomChanges.
            entity.ApplyChanges(this.DbContext, null, ChangeOperation.Update, null);
        }

        [Insert]
        [TbcPfjInsertCustomAuthorizationAuto()]
        public void InsertTbcPfj(TbcPfj entity)
        {
            // Same gate as the update method, keyed on the operation name "InsertTbcPfj".
            if (!IsSecure && (this.AuthorizationContext == null || this.ServiceContext == null || this.ServiceContext.Operation == null || this.ServiceContext.Operation.Name != "InsertTbcPfj"))
            {
                var customAuthorizationResult = new TbcPfjInsertCustomAuthorizationAutoAttribute().Authorize(this);
                if (customAuthorizationResult != AuthorizationResult.Allowed)
                    throw new DomainException(customAuthorizationResult.ErrorMessage);

                IsSecure = true;
            }
            // Queues the insert in the context; after a successful Submit, RefreshKeys and the key
            // mapping pick up any generated key.
            entity.ApplyChanges(this.DbContext, null, ChangeOperation.Insert, null);
        }

        [Delete]
        [TbcPfjDeleteCustomAuthorizationAuto()]
        public void DeleteTbcPfj(TbcPfj entity)
        {
            // Same gate again, keyed on "DeleteTbcPfj"; a refusal throws DomainException with the
            // authorization result's message.
            if (!IsSecure && (this.AuthorizationContext == null || this.ServiceContext == null || this.ServiceContext.Operation == null || this.ServiceContext.Operation.Name != "DeleteTbcPfj"))
            {
                var customAuthorizationResult = new TbcPfjDeleteCustomAuthorizationAutoAttribute().Authorize(this);
                if (customAuthorizationResult != AuthorizationResult.Allowed)
                    throw new DomainException(customAuthorizationResult.ErrorMessage);                    

                IsSecure = true;
            }
            // Marks the entity for deletion in the context; for the key mapping this produces a
            // null RealValue.
            entity.ApplyChanges(this.DbContext, null, ChangeOperation.Delete, null);
        }
    }
}
