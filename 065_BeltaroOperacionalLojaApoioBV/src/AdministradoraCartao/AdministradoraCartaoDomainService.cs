/*
 * Serves card-administrator records (LjvAdmCartao) and their per-store rate rows
 * (LjvAdmCartaoTarifa) through a domain service built on a lazily created BeltaroOperacional
 * context. Writes from client change sets, SaveEntities or SubmitData all go through Submit.
 * Submit prunes the change set, takes a snapshot of the keys, and lets the base class run the
 * Insert/Update/Delete methods and PersistChangeSet. It then refreshes generated keys and records
 * pairs of temporary and real keys. PersistChangeSet opens a TransactionScope that Submit later
 * completes and always disposes, so the two must run in that order within one submit.
 */
using Beltaro.Data;
using Beltaro.Operacional.BM;
using Beltaro.Operacional.Loja.Apoio.BV;
using Beltaro.Tools;

using System;
using System.Linq;
using System.ServiceModel.DomainServices;
using System.ServiceModel.DomainServices.Hosting;
using System.ServiceModel.DomainServices.Server;
using System.Xml.Serialization;
using System.Data.Entity;
using System.Data.Entity.Infrastructure;
using System.Collections.Generic;
using System.Linq.Expressions;
using System.ComponentModel.DataAnnotations;
using System.Data.Entity.Core.Objects;
using System.Reflection;
using System.Transactions;

namespace Beltaro.Operacional.Loja.Apoio.BV.AdministradoraCartao
{
    /// <summary>
    /// Classe de serviço LJV_ADM_CARTAO
    /// </summary>
    [EnableClientAccess()]
    [DomainIdentifier("ProcessorOverviewAdministradoraCartaoDomainService", CodeProcessor = typeof(MethodPatchingCodeProcessor))]
    public partial class AdministradoraCartaoDomainService : DomainService, IDataServiceContext
    {
        /// <summary>
        /// Indica se o serviço foi inicializado
        /// </summary>
        private bool _isInitialized;

        /// <summary>
        /// Contexto do Banco de Dados.
        /// </summary>
        private BeltaroOperacional _dbContext;


        /// <summary>
        /// Passed to the BeltaroOperacional constructor when DbContext creates the context lazily.
        /// The convenience constructors that take no connection string pass an empty string here.
        /// </summary>
        private string connectionString;

        /// <summary>
        /// Helper para obter informações de segurança como IdBeltaro Atual e IdGpecon Atual
        /// </summary>
        private static ISecurityHelper _securityHelper;

        /// <summary>
        /// Assigned only inside the DbContext getter, when that getter creates the context. It
        /// therefore stays false when a context was injected through a constructor, and also before
        /// DbContext is first read.
        /// </summary>
        private bool _hasGpeconControl;


        /// <summary>
        /// Once any Insert/Update/Delete method below passes its own authorization check, it sets
        /// this to true. Every later operation method on the same instance then skips its check. A
        /// caller can also set it beforehand so that no check runs at all.
        /// </summary>
        public bool IsSecure { get; set; }


        /// <summary>
        /// Forwarded to the context constructor and to both security-helper lookups. It must
        /// therefore be set before DbContext is first read for the created context to receive it.
        /// </summary>
        public Dictionary<string, string> Headers { get; set; }

        /// <summary>
        /// The helper instance is static and shared by every service instance in the process. A
        /// failed load is swallowed and leaves the field null, so the load is attempted again on
        /// the next read.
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
                        // Efetua a leitura da classe de segurança que fornece as funções necessárias para obter Grupo Econômico e Id Beltaro.
                        _securityHelper = ImplementationHelper<ISecurityHelper>.GetInstance("SecurityHelper", "Beltaro.Business.Tools");
                    }
                    catch
                    { }
                }
                // May return null. CurrentIdBeltaro and CurrentIdGpEcon then return 0.
                return _securityHelper;
            }
        }



        /// <summary>
        /// Reports the value computed when DbContext created its own context. Read DbContext first;
        /// otherwise this returns the default false.
        /// </summary>
        public bool HasGpeconControl
        {
            get
            {
                return _hasGpeconControl;
            }
        }


        /// <summary>
        /// Apenas com uso da antiga EDM, Deixa de existir quando reengenharia se concretizar por completo
        /// </summary>
        protected BeltaroOperacional DbContext
        {
            get
            {
                // The context is created at most once per service instance. The 180-second command
                // timeout set here applies to every query and save that goes through it.
                if (_dbContext == null)
                {
                    _dbContext = new BeltaroOperacional(connectionString, Headers);
                    ((IObjectContextAdapter)_dbContext).ObjectContext.CommandTimeout = 180;

                    // Economic-group control is on only when the group id is positive and either
                    // the user is not multi-group or the group id differs from IdBeltaro. For
                    // example, a multi-group user with IdGpecon 5 and IdBeltaro 5 gets false, and
                    // IdGpecon 0 always gives false.
                    _hasGpeconControl = (!_dbContext.IsUserMultiGpecon || _dbContext.IdGpecon != _dbContext.IdBeltaro) && _dbContext.IdGpecon > 0;
                }
                return _dbContext;


            }
        }



        /// <summary>
        /// Returns the full display name of the assembly that defines BeltaroOperacional, which
        /// includes the version, culture and public key token parts.
        /// </summary>
        public string GetModelAssemblyName()
        {
            return typeof(BeltaroOperacional).Assembly.FullName;
        }


        /// <summary>
        /// Reading this goes through DbContext, so it creates the context on first use.
        /// </summary>
        public Database Database
        {
            get
            {
                return DbContext.Database;
            }
        }

        /// <summary>
        /// Every convenience constructor chains into the three-argument constructor. This one
        /// yields an empty connection string, no headers and a context that is created on first
        /// use.
        /// </summary>
        public AdministradoraCartaoDomainService()
            : this("", null, null)
        {
        }

        public AdministradoraCartaoDomainService(string connectionString)
            : this(connectionString, null, null)
        {
        }

        public AdministradoraCartaoDomainService(Dictionary<string, string> headers)
            : this("", null, headers)
        {
        }

        /// <summary>
        /// An injected context bypasses lazy creation, so this class neither sets its command
        /// timeout nor computes the economic-group flag. The context is still disposed when this
        /// service is disposed.
        /// </summary>
        public AdministradoraCartaoDomainService(BeltaroOperacional dataContext, Dictionary<string, string> headers)
            : this("", dataContext, headers)
        {
        }




        private bool[] _trueMetaCondition = new bool[] { true };
        private bool[] _falseMetaCondition = new bool[0];
        /// <summary>
        /// True only while SaveEntities has Submit running with key mapping requested. Submit reads
        /// it to decide whether to take a snapshot of the keys before saving and whether to record
        /// key pairs afterwards.
        /// </summary>
        private bool _controlKeyMapping = false;
        /// <summary>
        /// Filled by Submit and returned by SaveEntities as this same list instance. SaveEntities
        /// clears it at the start of every call, so a caller that still holds an earlier result
        /// sees that result emptied.
        /// </summary>
        private List<DataKeyMapping> _keyMappings = new List<DataKeyMapping>();





        /// <summary>
        /// Holds the change set after AdjustHierarchyForSaving pruned it during the latest Submit.
        /// GetChangeSet returns it, and it stays null until the first submit.
        /// </summary>
        ChangeSet currentChangeSet = null;

        /// <summary>
        /// Opened by PersistChangeSet while base.Submit runs, then completed and disposed by
        /// Submit. It stays null whenever the provider is SQLite.
        /// </summary>
        private TransactionScope transactionScope = null;



        public AdministradoraCartaoDomainService(string connectionString, BeltaroOperacional dataContext, Dictionary<string, string> headers)
        {            
            // The constructor only stores its arguments. No context is opened and nothing is
            // initialized until DbContext or Initialize is used.
            this.connectionString = connectionString;
            this.Headers = headers;            
            this._dbContext = dataContext;            
        }


        [IgnoreAttribute()]
        public List<DataKeyMapping> SaveEntities(List<ChangeSetEntry> changeSetEntries)
        {
            // Requests key mapping by default, so the returned list describes the keys of every
            // saved entity whose key values are not empty.
            return SaveEntities(changeSetEntries, true);
        }


        [IgnoreAttribute()]
        public List<DataKeyMapping> SaveEntities(List<ChangeSetEntry> changeSetEntries, bool ctrlKeyMapping)
        {
            // An empty entry list returns null rather than an empty mapping list, and nothing is
            // initialized or submitted.
            if (changeSetEntries.Count == 0)
                return null;

            this.Initialize();
            // Results are cleared before the flag is raised, so mappings from an earlier call
            // never leak into this one. The flag is lowered afterwards so that submits started
            // elsewhere do not record mappings.
            _keyMappings.Clear();
            _controlKeyMapping = ctrlKeyMapping;
            this.Submit(new ChangeSet(changeSetEntries));
            _controlKeyMapping = false;

            return _keyMappings;
        }


        protected override int Count<T>(IQueryable<T> query)
        {
            // Counts directly on the incoming query, so a database-backed query has the count run
            // by its provider.
            return query.Count();
        }


        public override void Initialize(DomainServiceContext context)
        {
            // Later calls return without effect. The authorization context and context options are
            // therefore set up only once per instance, even though SubmitData and SaveEntities
            // call Initialize again on every submit.
            if (!_isInitialized)
            {
                base.Initialize(context);
                // The authorization context is created before proxy creation is switched off on
                // the context. Switching it off reads DbContext, which also creates the context if
                // it does not exist yet.
                this.AuthorizationContext = this.CreateAuthorizationContext();
                ((IObjectContextAdapter)this.DbContext).ObjectContext.ContextOptions.ProxyCreationEnabled = false;
                // Set only after every step has succeeded. If base initialization throws, the flag
                // stays false and the next call tries again.
                _isInitialized = true;
            }
        }


        [IgnoreAttribute()]
        public ChangeSet GetChangeSet()
        {
            return currentChangeSet;
        }


        [IgnoreAttribute()]
        protected bool InvokeSaveChanges()
        {
            try
            {
                // Saves only when a context already exists. If no context was ever created, the
                // method returns true without saving anything.
                if (_dbContext != null)
                    _dbContext.SaveChanges();
            }
            catch (Exception ex)
            {
                // Any failure from SaveChanges is rethrown as a DomainException. Its message is
                // the complete exception text prefixed with the given label, so callers handle a
                // single exception type.
                throw new DomainException(ex.GetCompleteMessage("Fail by saving data:"));
            }

            return true;
        }


        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                // Disposes the context whether this class created it or a caller injected it, so
                // an injected context must not be used after this service is disposed.
                if (_dbContext != null)
                {
                    _dbContext.Dispose();
                }
            }
            base.Dispose(disposing);
        }


        /// <summary>
        /// Obtém uma referência para o contexto utilizado pelo domain service. 
        /// </summary>
        /// <returns></returns>
        [IgnoreAttribute()]
        public BeltaroOperacional GetEDM()
        {
            // Goes through DbContext, so the context is created on first use.
            return (BeltaroOperacional)DbContext;
        }

        [IgnoreAttribute()]
        public void AddCustomChanges(Entity changedEntity, Entity originalEntity, ChangeOperation operation)
        {
            // Applies the change directly to the context without going through Submit. No
            // operation-level authorization, change-set pruning or key mapping runs.
            // SaveCustomChanges is what persists it.
            changedEntity.ApplyChanges(DbContext, originalEntity, operation);
        }

        private int CurrentIdBeltaro(string connection)
        {
            // Yields 0 both when no security helper could be loaded and when the helper returns
            // null for this connection and these headers.
            if (SecurityHelper.IsNull())
                return 0;
            return SecurityHelper.GetCurrentIdBeltaro(connection, Headers) ?? 0;
        }

        private int CurrentIdGpEcon()
        {
            // Yields 0 both when no helper is available and when the helper finds no economic
            // group for the current headers.
            if (SecurityHelper.IsNull())
                return 0;
            return SecurityHelper.GetCurrentIdGpecon(Headers) ?? 0;
        }


        [IgnoreAttribute()]
        public void SubmitData(DomainServiceContext context, Entity changedEntity, Entity originalEntity, ChangeOperation operation)
        {
            // Wraps one entity change as entry id 0 and flags member changes. The ChangeOperation
            // is converted to a DomainOperation by its name, so a name with no matching
            // DomainOperation member makes Enum.Parse throw ArgumentException; Insert, for
            // example, maps to DomainOperation.Insert.
            var changeSetEntries = new[] {
                new ChangeSetEntry(0, changedEntity, originalEntity, (DomainOperation)Enum.Parse(typeof(DomainOperation), operation.ToString())) 
                { 
                    HasMemberChanges = true 
                }
            };

            // With no context the parameterless Initialize is used. With a context, the override
            // above runs, and it runs only once per instance.
            if (context == null)
                this.Initialize();
            else
                this.Initialize(context);

            this.Submit(new ChangeSet(changeSetEntries));
        }


        [IgnoreAttribute()]
        public void SubmitData(DomainServiceContext context, List<EntityChange> entityChanges)
        {
            // An empty list returns before any initialization or submit takes place.
            if (entityChanges.Count == 0)
                return;

            var changeSetEntries = new List<ChangeSetEntry>();

            // Each change takes its list position as its entry id, so three changes get ids 0, 1
            // and 2, which keeps ids unique within one change set. Operations are converted by
            // name, as in the single-entity overload.
            for (int i = 0; i < entityChanges.Count; i++ )
            {
                changeSetEntries.Add(
                new ChangeSetEntry(i, entityChanges[i].Entity, entityChanges[i].Original, (DomainOperation)Enum.Parse(typeof(DomainOperation), entityChanges[i].Operation.ToString()))
                {
                    HasMemberChanges = true
                });
            }

            if (context == null)
                this.Initialize();
            else
                this.Initialize(context);

            this.Submit(new ChangeSet(changeSetEntries));
        }

        [IgnoreAttribute()]
        public void SaveCustomChanges()
        {
            // Persists changes queued through AddCustomChanges. If no context was ever created,
            // nothing is saved.
            InvokeSaveChanges();
        }


        private bool OnValidatingChanges(ChangeSet changeSet)
        {
            // Submit stops and returns false when this returns false. As written it returns true,
            // so validation always lets the submit continue.
            return true;
        }

        /// <summary>
        /// Submit calls this after the key snapshot and before base.Submit, so nothing has been
        /// saved yet when it runs.
        /// </summary>
        private void OnSavingChanges(ChangeSet changeSet)
        {
        }

        private void SaveMedia(ChangeSet changeSet)
        {
            foreach (var entry in changeSet.ChangeSetEntries)
            {
            }
        }


        /// <summary>
        /// Called after the try/finally in Submit, once the transaction scope is disposed. It is
        /// reached only when no exception left the try block.
        /// </summary>
        private void OnSavedChanges(ChangeSet changeSet) 
        {
        }


        /// <summary>
        /// Called from PersistChangeSet after the transaction scope is opened and before
        /// SaveChanges runs.
        /// </summary>
        private void OnTransactingChanges(ChangeSet changeSet)
        {
        }


        /// <summary>
        /// Called only when the change set has no errors, and before the transaction scope is
        /// completed.
        /// </summary>
        private void OnTransactedChanges(ChangeSet changeSet)
        {
        }


        private ChangeSet AdjustHierarchyForSaving(ChangeSet changeSet)
        {
            // Becomes true as soon as either a parent entity reports a change or any rate entry is
            // neutralized. Only then is the change set rebuilt.
            bool inAdjustHierarchy = false;

			// Only entries whose runtime type name is exactly LjvAdmCartao and that carry no
			// association data, current or original, are handed to the entity itself. The entity
			// reports whether it changed the hierarchy; derived types with other names are
			// excluded.
			var entriesLjvAdmCartao = changeSet.ChangeSetEntries.Where(e => e.Entity is LjvAdmCartao && e.Entity.GetType().Name == "LjvAdmCartao" && e.Associations == null && e.OriginalAssociations == null).ToList();

			// One positive report is enough to set the flag. Later reports leave it true.
			foreach (var entry in entriesLjvAdmCartao)
				if (((LjvAdmCartao)entry.Entity).AdjustHierarchyForSaving(entry, changeSet))
					if (!inAdjustHierarchy)
						inAdjustHierarchy = true;
			
			// Rate entries that carry no association data and still have a pending operation are
			// the ones selected for neutralizing.
			var entriesLjvAdmCartaoTarifa = changeSet.ChangeSetEntries.Where(e => e.Entity is LjvAdmCartaoTarifa && e.Entity.GetType().Name == "LjvAdmCartaoTarifa" && e.Operation != DomainOperation.None && e.Associations == null && e.OriginalAssociations == null).ToList();
			
			foreach (var entry in entriesLjvAdmCartaoTarifa) 
			{
				// Setting the operation to None marks the entry for removal when the change set is
				// rebuilt below. It also forces that rebuild.
				entry.Operation = DomainOperation.None;
				if (!inAdjustHierarchy)
					inAdjustHierarchy = true;
			}
			
			// The rebuild drops every entry whose operation is None, including entries that were
			// already None before this method ran. For example, two rate rows with Insert and no
			// association data become None and are left out, while a parent with Update stays.
			// With no flag, the original instance is returned unchanged.
			if (inAdjustHierarchy)
				changeSet = new ChangeSet(changeSet.ChangeSetEntries.Where(e => e.Operation != DomainOperation.None));
			
			return changeSet;

        }


        /// <summary>
        /// Método reescrito para controlar mapeamento de Ids gerados sequencialmente, transações, uso do ChangeSet e adicionar acções antes e depois do
        /// </summary>
        /// <param name="changeSet">Operações de alteração.</param>
        /// <returns></returns>
        public override bool Submit(ChangeSet changeSet)
        {
            // Stays false when validation fails. Otherwise it takes the result reported by
            // base.Submit.
            bool changeResult = false;
            try
            {
                // Ajusta a hierarquia de entidades, caso alterada, para os itens que anteriormente não possuíam identificação de associação na mesma.
                currentChangeSet = changeSet = AdjustHierarchyForSaving(changeSet);

                // A false validation result returns before anything is saved. The finally block
                // still runs, but no scope is open at this point.
                if (!OnValidatingChanges(changeSet))
                {
                    return false;
                }

                // Cria dicionário para mapear a chave original para a chave pós inserção, caso tenha marcado o ctrlKeyMapping.
                var mappingKeysDictionary = new Dictionary<object, object>();

                // The snapshot must be taken before base.Submit, because inserts replace temporary
                // key values with generated ones. Each entity maps to its key values joined with
                // ":::" in key-property order, so keys 3 and 5 give "3:::5". An entity with no
                // declared key uses its EntityUniqueKey property instead.
                if (_controlKeyMapping)
                {
                    foreach (var entry in changeSet.ChangeSetEntries)
                    {
                        var keys = entry.Entity.GetType().GetKeyProperties();

                        if (keys.Count == 0)
                            keys.Add("EntityUniqueKey");

                        string val = string.Join(":::", keys.Select(p => entry.Entity.GetPropertyValue(p)));

                        // When the joined text is empty, for example a single null key value, the
                        // entity is left out and gets no mapping afterwards. Dictionary.Add throws
                        // ArgumentException if the same entity appears in two entries.
                        if (!val.IsNullOrEmpty())
                            mappingKeysDictionary.Add(entry.Entity, val);
                    }
                }


                // Registra alterações for validadas, antes de qualquer outra coisa.
                OnSavingChanges(changeSet);

                // base.Submit authorizes and validates the change set and calls the
                // Insert/Update/Delete methods below. It then calls PersistChangeSet, which opens
                // transactionScope and saves through the context.
                changeResult = base.Submit(changeSet);

                // When the change set has errors, no keys are refreshed, no mappings are recorded
                // and Complete is never called. The finally block then disposes the scope, which
                // leaves the transaction uncommitted.
                if (!changeSet.HasError)
                {
                    foreach (var entry in changeSet.ChangeSetEntries)
                    {
                        // Only inserted entities can carry newly generated keys, so only those are
                        // refreshed before their keys are read again.
                        if (entry.Entity is Entity && changeSet.GetChangeOperation(entry.Entity) == ChangeOperation.Insert)
                        {
                            // Atualiza as chaves que tenham sido geradas após a inclusão.
                            ((Entity)entry.Entity).RefreshKeys();
                        }

                        if (_controlKeyMapping && mappingKeysDictionary.ContainsKey(entry.Entity))
                        {
                            // The keys are read again after RefreshKeys, so this gives the saved
                            // values. An insert whose key read 0 before and 17 after records
                            // TempValue "0" and RealValue "17". An update records its current key
                            // in both values. A delete records RealValue null and its key as
                            // TempValue.
                            var type = entry.Entity.GetType();
                            var keys = type.GetKeyProperties();

                            if (keys.Count == 0)
                                keys.Add("EntityUniqueKey");

                            string val = string.Join(":::", keys.Select(p => entry.Entity.GetPropertyValue(p)));

                            if (!val.IsNullOrEmpty())
                            {

                                _keyMappings.Add(new DataKeyMapping()
                                {
                                    EntityTypeName = type.FullName,
                                    RealValue = changeSet.GetChangeOperation(entry.Entity) == ChangeOperation.Delete ? null : val,
                                    TempValue = changeSet.GetChangeOperation(entry.Entity) == ChangeOperation.Insert ? mappingKeysDictionary[entry.Entity].ToString() : val
                                });


                            }

                        }

                    }

                    // Registra transação comitada.
                    OnTransactedChanges(changeSet);
                    
                    // Complete is called only after all mapping work has succeeded. The null check
                    // covers SQLite, where no scope was opened.
                    if (!transactionScope.IsNull())
                        transactionScope.Complete();
                }
            }
            catch (Exception ex)
            {
                // The rethrown DomainException carries the caught exception's message and that
                // exception's own inner exception, not the caught exception itself.
                throw new DomainException(ex.Message, ex.InnerException);
            }
            finally
            {
                // Disposing a scope that was never completed ends its transaction uncommitted.
                // Resetting the field means the next PersistChangeSet starts with no leftover
                // scope.
                if (!transactionScope.IsNull())
                {
                    transactionScope.Dispose();
                    transactionScope = null;
                }
            }


            // Both calls run only when no exception left the try block, after the transaction has
            // been closed.
            OnSavedChanges(changeSet);

            SaveMedia(changeSet);

            return changeResult;

        }

        /// <summary>
        /// Reescrito para persistir as informações, no padrão orientado para desenvolvimento no CodeFluent
        /// </summary>
        protected override bool PersistChangeSet()
        {
            // A ReadCommitted scope with Required joins an ambient transaction if one exists and
            // otherwise starts a new one. The SQLite provider gets no scope, so its save runs
            // outside one. Submit completes and disposes whatever is stored here.
            transactionScope = GetEDM().ProviderName == "SQLite" ? null : new TransactionScope(TransactionScopeOption.Required,
                                    new TransactionOptions()
                                    {
                                        IsolationLevel = IsolationLevel.ReadCommitted
                                    });
            // this.ChangeSet is the change set the base class is currently persisting, which is
            // the pruned set Submit passed on.
            OnTransactingChanges(this.ChangeSet);
            bool returnValue = InvokeSaveChanges();                      

            return returnValue;
        }



        #region Métodos de busca para componente lkuLjvAdmCartao

        /// <summary>
        /// Realiza busca no componente lkuLjvAdmCartao, para os formulários de Consulta Avançada em Memória.
        /// </summary>
        [IgnoreAttribute()]
        public IQueryable<LookUpFinTefRedeBandeira> GetAllLookUpFinTefRedeBandeira()
        {
            // Empty arguments ask for an unfiltered lookup of every row.
            return this.GetLookUpFinTefRedeBandeira(string.Empty, string.Empty, string.Empty);
        }

        /// <summary>
        /// Realiza busca no componente lkuLjvAdmCartao, para os formulários de Consulta Avançada por Banco.
        /// </summary>
        [IgnoreAttribute()]
        public IQueryable<LookUpFinTefRedeBandeira> GetLookUpFinTefRedeBandeiraByEntitySearch(string propertyName, string serializedEntitySearch)
        {
            return this.GetLookUpFinTefRedeBandeira(propertyName, string.Empty, serializedEntitySearch);
        }

        /// <summary>
        /// Realiza busca no componente lkuLjvAdmCartao, para os formulários de Consulta Avançada em Memória.
        /// </summary>
        [IgnoreAttribute()]
        public IQueryable<LookUpFinTefBandeira> GetAllLookUpFinTefBandeira()
        {
            // Passing empty strings for all three arguments makes GetLookUpFinTefBandeira fall
            // back to the predicate "true", so every row is returned.
            return this.GetLookUpFinTefBandeira(string.Empty, string.Empty, string.Empty);
        }

        /// <summary>
        /// Realiza busca no componente lkuLjvAdmCartao, para os formulários de Consulta Avançada por Banco.
        /// </summary>
        [IgnoreAttribute()]
        public IQueryable<LookUpFinTefBandeira> GetLookUpFinTefBandeiraByEntitySearch(string propertyName, string serializedEntitySearch)
        {
            // The value argument is empty, so no field condition is added and only the
            // deserialized search descriptors filter rows. propertyName still reaches the entity
            // hook at the end.
            return this.GetLookUpFinTefBandeira(propertyName, string.Empty, serializedEntitySearch);
        }

        /// <summary>
        /// Realiza busca de uma entidade de negócio.
        /// </summary>
        /// <param name="propertyName">Campo para efetuar a relação com o campo na tabela do repositório. Obs: Informar quando buscar por um único item. Caso null ou empty, será considerado que todos os itens serão retornados.</param>
        /// <param name="serializedPropertyValue">Valor para efetuar a relação com o campo na tabela do repositório. Obs: Informar quando buscar por um único item. Caso null ou empty, será considerado que todos os itens serão retornados.</param>
        [IgnoreAttribute()]
        public IQueryable<LookUpFinTefBandeira> GetLookUpFinTefBandeira(string propertyName, string serializedPropertyValue, string serializedEntitySearch)
        {
            // Without a serialized search, a fresh descriptor names the FIN_TEF_BANDEIRA table. In
            // both cases EntityName is overwritten with the lookup type name, so later field
            // replacement resolves names against LookUpFinTefBandeira.
            var descriptors = !serializedEntitySearch.IsNullOrEmpty() ? SerializationManager<EntitySearch>.StringToObject(serializedEntitySearch) : new EntitySearch() { EdmEntityName = "FIN_TEF_BANDEIRA" };
            descriptors.EntityName = "LookUpFinTefBandeira";

            // Both the property name and the serialized value must be present. If either is
            // missing, value is null and no field condition is added.
            var value = (propertyName.IsNullOrEmpty() || serializedPropertyValue.IsNullOrEmpty()) ? null : SerializationManager<object>.StringToObject(serializedPropertyValue);

            if (!value.IsNullOrEmpty())
            {
                // When expressions already exist, an "&&" condition goes first, so the new field
                // test is combined with the earlier ones rather than simply placed after them.
                if (descriptors.Expressions.Count > 0)
                    descriptors.Expressions.Add(new EntitySearchExpression("Condition", "&&"));

                descriptors.Expressions.Add(new EntitySearchExpression("Field", propertyName));
                // A string value containing % anywhere uses Like, for example "VIS%". Any other
                // value, numbers included, is compared with equality.
                descriptors.Expressions.Add(new EntitySearchExpression("Operator", value != null && value is string && value.ToString().Contains("%") ? "Like" : "=="));
                descriptors.Expressions.Add(new EntitySearchExpression("Value", value));
            }


            string condition = string.Empty;
            List<ObjectParameter> parameters = new List<ObjectParameter>();


            if (descriptors.Expressions.Count > 0)
            {
                var searchList = new List<EntitySearch>();
                searchList.Add(descriptors);

                // Lookup field names are swapped for data keys of LookUpFinTefBandeira before the
                // condition text and its parameters are produced.
                var parsedSearchList = EntitySearch.ReplaceFieldToFilterDataKey(searchList, typeof(LookUpFinTefBandeira));

                parsedSearchList.GetEntityQueryExpression(ref condition, parameters);
            }

            // With no expressions at all, the predicate is the literal "true", so the query
            // returns every row.
            if (condition.IsNullOrEmpty())
                condition = "true";

            // The filter runs against table columns first, and the projection into the lookup type
            // follows. The result is still an unexecuted IQueryable.
            var query = DbContext.FIN_TEF_BANDEIRA.Where(condition, parameters.ToArray()).Select(entity => new LookUpFinTefBandeira { CodBandeiraConfaz = entity.COD_BANDEIRA_CONFAZ, DescTefBandeira = entity.DESC_TEF_BANDEIRA, IdCodTefBandeira = entity.ID_COD_TEF_BANDEIRA });


            // The entity-side hook receives the query by reference and can replace it after the
            // generic filter has been applied.
            LjvAdmCartao.OnLookingUpLookUpFinTefBandeira(ref query, propertyName, descriptors);

            return query;
        }




        /// <summary>
        /// Realiza busca no componente lkuLjvAdmCartao, para os formulários de Consulta Avançada em Memória.
        /// </summary>
        [IgnoreAttribute()]
        public IQueryable<LookUpLjvTefRede> GetAllLookUpLjvTefRede()
        {
            return this.GetLookUpLjvTefRede(string.Empty, string.Empty, string.Empty);
        }

        /// <summary>
        /// Realiza busca no componente lkuLjvAdmCartao, para os formulários de Consulta Avançada por Banco.
        /// </summary>
        [IgnoreAttribute()]
        public IQueryable<LookUpLjvTefRede> GetLookUpLjvTefRedeByEntitySearch(string propertyName, string serializedEntitySearch)
        {
            return this.GetLookUpLjvTefRede(propertyName, string.Empty, serializedEntitySearch);
        }

        /// <summary>
        /// Realiza busca de uma entidade de negócio.
        /// </summary>
        /// <param name="propertyName">Campo para efetuar a relação com o campo na tabela do repositório. Obs: Informar quando buscar por um único item. Caso null ou empty, será considerado que todos os itens serão retornados.</param>
        /// <param name="serializedPropertyValue">Valor para efetuar a relação com o campo na tabela do repositório. Obs: Informar quando buscar por um único item. Caso null ou empty, será considerado que todos os itens serão retornados.</param>
        [IgnoreAttribute()]
        public IQueryable<LookUpLjvTefRede> GetLookUpLjvTefRede(string propertyName, string serializedPropertyValue, string serializedEntitySearch)
        {
            // Follows the same steps as the bandeira lookup, but against the LJV_TEF_REDE table
            // and the LookUpLjvTefRede type.
            var descriptors = !serializedEntitySearch.IsNullOrEmpty() ? SerializationManager<EntitySearch>.StringToObject(serializedEntitySearch) : new EntitySearch() { EdmEntityName = "LJV_TEF_REDE" };
            descriptors.EntityName = "LookUpLjvTefRede";

            var value = (propertyName.IsNullOrEmpty() || serializedPropertyValue.IsNullOrEmpty()) ? null : SerializationManager<object>.StringToObject(serializedPropertyValue);

            if (!value.IsNullOrEmpty())
            {
                if (descriptors.Expressions.Count > 0)
                    descriptors.Expressions.Add(new EntitySearchExpression("Condition", "&&"));

                descriptors.Expressions.Add(new EntitySearchExpression("Field", propertyName));
                // "%" inside a string value selects Like. Every other value selects equality.
                descriptors.Expressions.Add(new EntitySearchExpression("Operator", value != null && value is string && value.ToString().Contains("%") ? "Like" : "=="));
                descriptors.Expressions.Add(new EntitySearchExpression("Value", value));
            }


            string condition = string.Empty;
            List<ObjectParameter> parameters = new List<ObjectParameter>();


            if (descriptors.Expressions.Count > 0)
            {
                var searchList = new List<EntitySearch>();
                searchList.Add(descriptors);

                var parsedSearchList = EntitySearch.ReplaceFieldToFilterDataKey(searchList, typeof(LookUpLjvTefRede));

                parsedSearchList.GetEntityQueryExpression(ref condition, parameters);
            }

            // No expressions means the predicate "true" and an unfiltered result.
            if (condition.IsNullOrEmpty())
                condition = "true";

            // Unlike the bandeira lookup, no entity hook adjusts this query after projection.
            var query = DbContext.LJV_TEF_REDE.Where(condition, parameters.ToArray()).Select(entity => new LookUpLjvTefRede { CodRedeConfaz = entity.COD_REDE_CONFAZ, DescTefRede = entity.DESC_TEF_REDE, LxCodTefRede = entity.LX_COD_TEF_REDE });


            return query;
        }




        /// <summary>
        /// Realiza busca no componente lkuLjvAdmCartao, para os formulários de Consulta Avançada em Memória.
        /// </summary>
        [IgnoreAttribute()]
        public IQueryable<LookUpFinCredenciadoraCartao> GetAllLookUpFinCredenciadoraCartao()
        {
            return this.GetLookUpFinCredenciadoraCartao(string.Empty, string.Empty, string.Empty);
        }

        /// <summary>
        /// Realiza busca no componente lkuLjvAdmCartao, para os formulários de Consulta Avançada por Banco.
        /// </summary>
        [IgnoreAttribute()]
        public IQueryable<LookUpFinCredenciadoraCartao> GetLookUpFinCredenciadoraCartaoByEntitySearch(string propertyName, string serializedEntitySearch)
        {
            return this.GetLookUpFinCredenciadoraCartao(propertyName, string.Empty, serializedEntitySearch);
        }

        /// <summary>
        /// Realiza busca de uma entidade de negócio.
        /// </summary>
        /// <param name="propertyName">Campo para efetuar a relação com o campo na tabela do repositório. Obs: Informar quando buscar por um único item. Caso null ou empty, será considerado que todos os itens serão retornados.</param>
        /// <param name="serializedPropertyValue">Valor para efetuar a relação com o campo na tabela do repositório. Obs: Informar quando buscar por um único item. Caso null ou empty, será considerado que todos os itens serão retornados.</param>
        [IgnoreAttribute()]
        public IQueryable<LookUpFinCredenciadoraCartao> GetLookUpFinCredenciadoraCartao(string propertyName, string serializedPropertyValue, string serializedEntitySearch)
        {
            // A missing serialized search starts from a descriptor for FIN_CREDENCIADORA_CARTAO.
            // EntityName is always reset to the lookup type name.
            var descriptors = !serializedEntitySearch.IsNullOrEmpty() ? SerializationManager<EntitySearch>.StringToObject(serializedEntitySearch) : new EntitySearch() { EdmEntityName = "FIN_CREDENCIADORA_CARTAO" };
            descriptors.EntityName = "LookUpFinCredenciadoraCartao";

            var value = (propertyName.IsNullOrEmpty() || serializedPropertyValue.IsNullOrEmpty()) ? null : SerializationManager<object>.StringToObject(serializedPropertyValue);

            if (!value.IsNullOrEmpty())
            {
                if (descriptors.Expressions.Count > 0)
                    descriptors.Expressions.Add(new EntitySearchExpression("Condition", "&&"));

                descriptors.Expressions.Add(new EntitySearchExpression("Field", propertyName));
                // A string such as "%BANCO%" becomes Like. A number or a plain string becomes
                // equality.
                descriptors.Expressions.Add(new EntitySearchExpression("Operator", value != null && value is string && value.ToString().Contains("%") ? "Like" : "=="));
                descriptors.Expressions.Add(new EntitySearchExpression("Value", value));
            }


            string condition = string.Empty;
            List<ObjectParameter> parameters = new List<ObjectParameter>();


            if (descriptors.Expressions.Count > 0)
            {
                var searchList = new List<EntitySearch>();
                searchList.Add(descriptors);

                var parsedSearchList = EntitySearch.ReplaceFieldToFilterDataKey(searchList, typeof(LookUpFinCredenciadoraCartao));

                parsedSearchList.GetEntityQueryExpression(ref condition, parameters);
            }

            if (condition.IsNullOrEmpty())
                condition = "true";

            // Projects the code, the id and the registered name into LookUpFinCredenciadoraCartao.
            // No hook runs afterwards.
            var query = DbContext.FIN_CREDENCIADORA_CARTAO.Where(condition, parameters.ToArray()).Select(entity => new LookUpFinCredenciadoraCartao { CodCredenciadoraCartao = entity.COD_CREDENCIADORA_CARTAO, IdCredenciadoraCartao = entity.ID_CREDENCIADORA_CARTAO, RazaoSocialCredenciadoraCartao = entity.RAZAO_SOCIAL_CREDENCIADORA_CARTAO });


            return query;
        }



        /// <summary>
        /// Realiza busca no componente lkuLjvAdmCartao, para os formulários de Consulta Avançada em Memória.
        /// </summary>
        [IgnoreAttribute()]
        public IQueryable<LookUpLjvLoja> GetAllLookUpLjvLoja()
        {
            return this.GetLookUpLjvLoja(string.Empty, string.Empty, string.Empty);
        }

        /// <summary>
        /// Realiza busca no componente lkuLjvAdmCartao, para os formulários de Consulta Avançada por Banco.
        /// </summary>
        [IgnoreAttribute()]
        public IQueryable<LookUpLjvLoja> GetLookUpLjvLojaByEntitySearch(string propertyName, string serializedEntitySearch)
        {
            return this.GetLookUpLjvLoja(propertyName, string.Empty, serializedEntitySearch);
        }

        /// <summary>
        /// Realiza busca de uma entidade de negócio.
        /// </summary>
        /// <param name="propertyName">Campo para efetuar a relação com o campo na tabela do repositório. Obs: Informar quando buscar por um único item. Caso null ou empty, será considerado que todos os itens serão retornados.</param>
        /// <param name="serializedPropertyValue">Valor para efetuar a relação com o campo na tabela do repositório. Obs: Informar quando buscar por um único item. Caso null ou empty, será considerado que todos os itens serão retornados.</param>
        [IgnoreAttribute()]
        public IQueryable<LookUpLjvLoja> GetLookUpLjvLoja(string propertyName, string serializedPropertyValue, string serializedEntitySearch)
        {
            // Starts from a descriptor for LJV_LOJA when no serialized search is given.
            var descriptors = !serializedEntitySearch.IsNullOrEmpty() ? SerializationManager<EntitySearch>.StringToObject(serializedEntitySearch) : new EntitySearch() { EdmEntityName = "LJV_LOJA" };
            descriptors.EntityName = "LookUpLjvLoja";

            var value = (propertyName.IsNullOrEmpty() || serializedPropertyValue.IsNullOrEmpty()) ? null : SerializationManager<object>.StringToObject(serializedPropertyValue);

            if (!value.IsNullOrEmpty())
            {
                if (descriptors.Expressions.Count > 0)
                    descriptors.Expressions.Add(new EntitySearchExpression("Condition", "&&"));

                descriptors.Expressions.Add(new EntitySearchExpression("Field", propertyName));
                // A string containing % uses Like. Other values use equality.
                descriptors.Expressions.Add(new EntitySearchExpression("Operator", value != null && value is string && value.ToString().Contains("%") ? "Like" : "=="));
                descriptors.Expressions.Add(new EntitySearchExpression("Value", value));
            }


            string condition = string.Empty;
            List<ObjectParameter> parameters = new List<ObjectParameter>();


            if (descriptors.Expressions.Count > 0)
            {
                var searchList = new List<EntitySearch>();
                searchList.Add(descriptors);

                var parsedSearchList = EntitySearch.ReplaceFieldToFilterDataKey(searchList, typeof(LookUpLjvLoja));

                parsedSearchList.GetEntityQueryExpression(ref condition, parameters);
            }

            if (condition.IsNullOrEmpty())
                condition = "true";

            // The economic-group id is read through the store's navigation to TBC_GRUPO_ECONOMICO,
            // not from a column of LJV_LOJA.
            var query = DbContext.LJV_LOJA.Where(condition, parameters.ToArray()).Select(entity => new LookUpLjvLoja { CodLoja = entity.COD_LOJA, DescLoja = entity.DESC_LOJA, IdLoja = entity.ID_LOJA, IdGpeconLoja = entity.TBC_GRUPO_ECONOMICO.ID_GPECON});
			
						
            if (propertyName.InList(new string[] { "IdGpeconLoja" } ))
            {
                // When the lookup is by group id, the other fields are blanked so that Distinct
                // leaves one row per group. Three stores in group 2 thus collapse into a single
                // row with IdGpeconLoja 2, CodLoja "" and IdLoja 0.
                query = query.Select(r => new LookUpLjvLoja{ CodLoja = "", DescLoja = "", IdLoja = 0, IdGpeconLoja = r.IdGpeconLoja}).Distinct();
            }
            
            return query;
        }




        /// <summary>
        /// Realiza busca no componente lkuLjvAdmCartao, para os formulários de Consulta Avançada em Memória.
        /// </summary>
        [IgnoreAttribute()]
        public IQueryable<LookUpTbcGrupoEconomico> GetAllLookUpTbcGrupoEconomico()
        {
            return this.GetLookUpTbcGrupoEconomico(string.Empty, string.Empty, string.Empty);
        }

        /// <summary>
        /// Realiza busca no componente lkuLjvAdmCartao, para os formulários de Consulta Avançada por Banco.
        /// </summary>
        [IgnoreAttribute()]
        public IQueryable<LookUpTbcGrupoEconomico> GetLookUpTbcGrupoEconomicoByEntitySearch(string propertyName, string serializedEntitySearch)
        {
            return this.GetLookUpTbcGrupoEconomico(propertyName, string.Empty, serializedEntitySearch);
        }

        /// <summary>
        /// Realiza busca de uma entidade de negócio.
        /// </summary>
        /// <param name="propertyName">Campo para efetuar a relação com o campo na tabela do repositório. Obs: Informar quando buscar por um único item. Caso null ou empty, será considerado que todos os itens serão retornados.</param>
        /// <param name="serializedPropertyValue">Valor para efetuar a relação com o campo na tabela do repositório. Obs: Informar quando buscar por um único item. Caso null ou empty, será considerado que todos os itens serão retornados.</param>
        [IgnoreAttribute()]
        public IQueryable<LookUpTbcGrupoEconomico> GetLookUpTbcGrupoEconomico(string propertyName, string serializedPropertyValue, string serializedEntitySearch)
        {
            // Starts from a descriptor for TBC_GRUPO_ECONOMICO when no serialized search is given.
            var descriptors = !serializedEntitySearch.IsNullOrEmpty() ? SerializationManager<EntitySearch>.StringToObject(serializedEntitySearch) : new EntitySearch() { EdmEntityName = "TBC_GRUPO_ECONOMICO" };
            descriptors.EntityName = "LookUpTbcGrupoEconomico";

            var value = (propertyName.IsNullOrEmpty() || serializedPropertyValue.IsNullOrEmpty()) ? null : SerializationManager<object>.StringToObject(serializedPropertyValue);

            if (!value.IsNullOrEmpty())
            {
                if (descriptors.Expressions.Count > 0)
                    descriptors.Expressions.Add(new EntitySearchExpression("Condition", "&&"));

                descriptors.Expressions.Add(new EntitySearchExpression("Field", propertyName));
                // A % in a string value chooses Like. Anything else chooses equality.
                descriptors.Expressions.Add(new EntitySearchExpression("Operator", value != null && value is string && value.ToString().Contains("%") ? "Like" : "=="));
                descriptors.Expressions.Add(new EntitySearchExpression("Value", value));
            }


            string condition = string.Empty;
            List<ObjectParameter> parameters = new List<ObjectParameter>();


            if (descriptors.Expressions.Count > 0)
            {
                var searchList = new List<EntitySearch>();
                searchList.Add(descriptors);

                var parsedSearchList = EntitySearch.ReplaceFieldToFilterDataKey(searchList, typeof(LookUpTbcGrupoEconomico));

                parsedSearchList.GetEntityQueryExpression(ref condition, parameters);
            }

            if (condition.IsNullOrEmpty())
                condition = "true";

            // Projects only the group id and description. No entity hook adjusts this query.
            var query = DbContext.TBC_GRUPO_ECONOMICO.Where(condition, parameters.ToArray()).Select(entity => new LookUpTbcGrupoEconomico { IdGpecon = entity.ID_GPECON, DescGrupoEconomico = entity.DESC_GRUPO_ECONOMICO });


            return query;
        }


        #endregion

        [IgnoreAttribute()]
        public List<BmMetaDataProperty> GetBmEntityProperties(string entityName, string parentDataPath)
        {
            // Passes the context to the helper, which creates the context if it does not exist
            // yet.
            return EntityFilterHelper.GetBmEntityProperties(this.GetEDM(), entityName, parentDataPath);
        }


        /// <summary>
        /// Obtém a lista de informações para construir o MetaData das entidades.
        /// </summary>
        /// <param name="entityName">Nome da entidade da consulta (Requisitada somente uma vez)</param>
        /// <param name="forceAll">Força para todas as propriedades sejam inclusas no MetaData.</param>
        /// <returns>Coleção de BeltaroEntityReferenceInfo</returns>
        [IgnoreAttribute()]
        public string GetMetaData(string entityName, bool forceAll = false)
        {
            // Serializes the list built by GetMetaDataObject into a single string, keeping that
            // method's defaults for the parent composition.
            return SerializationManager<List<BeltaroEntityReferenceInfo>>.ObjectToString(this.GetMetaDataObject(entityName, forceAll));
        }


        /// <summary>
        /// Obtém a lista de informações para construir o MetaData das entidades.
        /// </summary>
        /// <param name="entityName">Nome da entidade da consulta (Requisitada somente uma vez)</param>
        /// <param name="forceAll">Força para todas as propriedades sejam inclusas no MetaData.</param>
        /// <param name="removeParentComposition">Indica se a composicao Pai deve ser removida TRUE ou incluída FALSE</param>
        /// <returns>Coleção de BeltaroEntityReferenceInfo</returns>
        [IgnoreAttribute()]
        public List<BeltaroEntityReferenceInfo> GetMetaDataObject(string entityName, bool forceAll = false, bool removeParentComposition = false)
        {
            // The parent name returns two entries, the parent first and then the rate composition.
            // The rate name returns only the rate entry, and any other name returns an empty list.
            List<BeltaroEntityReferenceInfo> returnValue = new List<BeltaroEntityReferenceInfo>();

			if (entityName.InList(new string[] { "Beltaro.Operacional.Loja.Apoio.BV.AdministradoraCartao.LjvAdmCartao" })) 
			{
				returnValue.Add(new BeltaroEntityReferenceInfo
				{
					ClassName = "LjvAdmCartao",

					NameSpace = "Beltaro.Operacional.Loja.Apoio.BV.AdministradoraCartao",

					HasQuickSearch = false,

					ParentClassName = null,

					DisplayName = "LjvAdmCartao",

					ClearMethodName = "ClearLjvAdmCartao",

					QueryMethodName = "GetPagedLjvAdmCartao",

					CountingMethodName = "GetLjvAdmCartaoCounting",

					EdmEntityName = typeof(LjvAdmCartao).GetFunctionalPointOfType("EdmEntityName") ,

					Properties = typeof(LjvAdmCartao).GetFunctionalPoints(false, forceAll)
			   });
		   }
			
			if (entityName.InList(new string[] { "Beltaro.Operacional.Loja.Apoio.BV.AdministradoraCartao.LjvAdmCartao", "Beltaro.Operacional.Loja.Apoio.BV.AdministradoraCartao.LjvAdmCartaoTarifa" })) 
			{
				// With removeParentComposition false, every name gains "ParentComposition":
				// ClassName becomes "LjvAdmCartaoTarifaParentComposition" and CountingMethodName
				// becomes "GetLjvAdmCartaoTarifaParentCompositionCounting". Properties resolve the
				// type by that same name through Type.GetType, which returns null for a name found
				// neither in the calling assembly nor in mscorlib.
				returnValue.Add(new BeltaroEntityReferenceInfo
				{
					ClassName = "LjvAdmCartaoTarifa" + (removeParentComposition ? "" : "ParentComposition"),

					NameSpace = "Beltaro.Operacional.Loja.Apoio.BV.AdministradoraCartao",

					HasQuickSearch = false,

					ParentClassName = "LjvAdmCartao",

					DisplayName = "Configuração por Loja",

					ClearMethodName = "ClearLjvAdmCartaoTarifa" + (removeParentComposition ? "" : "ParentComposition"),

					QueryMethodName = "GetPagedLjvAdmCartaoTarifa" + (removeParentComposition ? "" : "ParentComposition"),

					CountingMethodName = "GetLjvAdmCartaoTarifa" + (removeParentComposition ? "" : "ParentComposition") + "Counting",

					EdmEntityName = typeof(LjvAdmCartaoTarifa).GetFunctionalPointOfType("EdmEntityName") ,

					Properties = Type.GetType("Beltaro.Operacional.Loja.Apoio.BV.AdministradoraCartao.LjvAdmCartaoTarifa" + (removeParentComposition ? "" : "ParentComposition")).GetFunctionalPoints(false, forceAll)
			   });
		   }


            return returnValue;
        }


        [IgnoreAttribute()]
        public string[] GetClientDomains(bool erp)
        {
            if (erp)
            {
                // Each result is a pair: a client name, then the text of an embedded resource read
                // from the assembly running this code. The erp flag only chooses which pair is
                // returned.
                return new string[] { "OperacionalLojaApoio_ClientErpDataDomainsFactory", AssemblyHelper.ReadResourceContent("Beltaro.Operacional.Loja.Apoio.BV.ClientResources.ClientErpDataDomainsFactory.res", Assembly.GetExecutingAssembly())};
            }

            return new string[] { "OperacionalLojaApoio_MobileDataDomains", AssemblyHelper.ReadResourceContent("Beltaro.Operacional.Loja.Apoio.BV.ClientResources.MobileDataDomains.res", Assembly.GetExecutingAssembly()) };
        }


        [IgnoreAttribute()]
        public string[] GetClientService(bool erp)
        {
            if (erp)
            {
                // Uses the same pair shape as GetClientDomains, but for the service definition of
                // this domain.
                return new string[] { "OperacionalLojaApoio_AdministradoraCartaoClientErpService", AssemblyHelper.ReadResourceContent("Beltaro.Operacional.Loja.Apoio.BV.ClientResources.AdministradoraCartaoClientErpService.res", Assembly.GetExecutingAssembly()) };
            }

            return new string[] { "OperacionalLojaApoio_administradoraCartaoService", AssemblyHelper.ReadResourceContent("Beltaro.Operacional.Loja.Apoio.BV.ClientResources.administradoraCartaoService.res", Assembly.GetExecutingAssembly()) };
        }


        [IgnoreAttribute()]
        public string[] GetClientFactory(string entityName, bool erp)
        {

            if (erp)
            {
                // Both branches return an empty array, so no factory entries are produced for any
                // entity name.
                return new string[] { };
            }

            return new string[] { };
        }


        [IgnoreAttribute()]
        public string[] GetClientFactoryCustomEvents(string entityName, bool erp)
        {            

            if (erp)
            {
                // Both branches return an empty array whatever the entity name.
                return new string[] { };
            }

            return new string[] { };
        }


        [IgnoreAttribute()]
        public IEnumerable<LjvAdmCartao> ClearLjvAdmCartao()
		{
			// Returns one blank parent holding a one-item child list with a blank rate row. This
			// gives the caller a template for a new record together with its composition.
			var returnValue = new List<LjvAdmCartao>();
			returnValue.Add(new LjvAdmCartao());
            
            returnValue[0].LjvAdmCartaoTarifaList = new List<LjvAdmCartaoTarifa>();
            ((List<LjvAdmCartaoTarifa>)returnValue[0].LjvAdmCartaoTarifaList).Add(new LjvAdmCartaoTarifa());

			return returnValue;
		}
		
        [IgnoreAttribute()]
        public IEnumerable<LjvAdmCartaoTarifa> ClearLjvAdmCartaoTarifa()
		{
			// Returns a list holding a single blank rate row.
			var returnValue = new List<LjvAdmCartaoTarifa>();
			returnValue.Add(new LjvAdmCartaoTarifa());
            
			return returnValue;
		}
		
				/// <summary>
		/// Obtém a lista de campos desabilitados para filtragem.
		/// </summary>
		/// <returns>Lista de campos para filtragem.</returns>
		private List<string> GetExcludedFilters()
		{ 
			// Each entry has the form "Entity|Expression". The computed properties are always
			// excluded, each together with the expression text it is filtered by.
			var returnValue = new List<string>();
			returnValue.Add("LjvAdmCartao|CodBandeiraConfazCustom");
            returnValue.Add("LjvAdmCartao|''");
			returnValue.Add("LjvAdmCartao|CodRedeConfazCustom");
            returnValue.Add("LjvAdmCartao|''");
			returnValue.Add("LjvAdmCartao|DescTefBandeira");
            returnValue.Add("LjvAdmCartao|LJV_ADM_CARTAO.FIN_TEF_REDE_BANDEIRA.DESC_BANDEIRA_PERSONALIZADA <> null ? LJV_ADM_CARTAO.FIN_TEF_REDE_BANDEIRA.DESC_BANDEIRA_PERSONALIZADA : LJV_ADM_CARTAO.FIN_TEF_REDE_BANDEIRA.FIN_TEF_BANDEIRA.DESC_TEF_BANDEIRA");
			returnValue.Add("LjvAdmCartao|DescTefBandeiraCustom");
            returnValue.Add("LjvAdmCartao|''");
			returnValue.Add("LjvAdmCartao|DescTefRedeCustom");
            returnValue.Add("LjvAdmCartao|''");
			returnValue.Add("LjvAdmCartao|IdCodTefBandeiraCustom");
            returnValue.Add("LjvAdmCartao|''");
			returnValue.Add("LjvAdmCartao|LxCodTefRedeCustom");
            returnValue.Add("LjvAdmCartao|''");
			
			// Columns the EDM reports as filter-disabled add two entries each, one for the
			// property name and one for the column path. If the list contains
			// "LJV_ADM_CARTAO.INATIVO", both "LjvAdmCartao|Inativo" and
			// "LjvAdmCartao|LJV_ADM_CARTAO.INATIVO" are added.
			var ljvAdmCartaoDisabledFilterList = GetEDM().GetFilteringDisabledList("LJV_ADM_CARTAO");
			
			if (ljvAdmCartaoDisabledFilterList.Length > 0) 
			{
				if (ljvAdmCartaoDisabledFilterList.Contains("LJV_ADM_CARTAO.COD_ADM_CARTAO")) 
				{
					returnValue.Add("LjvAdmCartao|CodAdmCartao");
					returnValue.Add("LjvAdmCartao|LJV_ADM_CARTAO.COD_ADM_CARTAO");	
				}
				if (ljvAdmCartaoDisabledFilterList.Contains("LJV_ADM_CARTAO.DESC_ADM_CARTAO")) 
				{
					returnValue.Add("LjvAdmCartao|DescAdmCartao");
					returnValue.Add("LjvAdmCartao|LJV_ADM_CARTAO.DESC_ADM_CARTAO");	
				}
				if (ljvAdmCartaoDisabledFilterList.Contains("LJV_ADM_CARTAO.ID_ADM_CARTAO")) 
				{
					returnValue.Add("LjvAdmCartao|IdAdmCartao");
					returnValue.Add("LjvAdmCartao|LJV_ADM_CARTAO.ID_ADM_CARTAO");	
				}
				if (ljvAdmCartaoDisabledFilterList.Contains("LJV_ADM_CARTAO.INATIVO")) 
				{
					returnValue.Add("LjvAdmCartao|Inativo");
					returnValue.Add("LjvAdmCartao|LJV_ADM_CARTAO.INATIVO");	
				}
				if (ljvAdmCartaoDisabledFilterList.Contains("LJV_ADM_CARTAO.INDICA_CARTEIRA_DIGITAL")) 
				{
					returnValue.Add("LjvAdmCartao|IndicaCarteiraDigital");
					returnValue.Add("LjvAdmCartao|LJV_ADM_CARTAO.INDICA_CARTEIRA_DIGITAL");	
				}
				if (ljvAdmCartaoDisabledFilterList.Contains("LJV_ADM_CARTAO.LX_TIPO_CARTAO")) 
				{
					returnValue.Add("LjvAdmCartao|LxTipoCartao");
					returnValue.Add("LjvAdmCartao|LJV_ADM_CARTAO.LX_TIPO_CARTAO");	
				}
			}
			
			// Follows the same rule for rate columns, which produce entries prefixed with
			// LjvAdmCartaoTarifa.
			var ljvAdmCartaoTarifaDisabledFilterList = GetEDM().GetFilteringDisabledList("LJV_ADM_CARTAO_TARIFA");
			
			if (ljvAdmCartaoTarifaDisabledFilterList.Length > 0) 
			{
				if (ljvAdmCartaoTarifaDisabledFilterList.Contains("LJV_ADM_CARTAO_TARIFA.ID_TARIFA")) 
				{
					returnValue.Add("LjvAdmCartaoTarifa|IdTarifa");
					returnValue.Add("LjvAdmCartaoTarifa|LJV_ADM_CARTAO_TARIFA.ID_TARIFA");	
				}
				if (ljvAdmCartaoTarifaDisabledFilterList.Contains("LJV_ADM_CARTAO_TARIFA.INATIVO")) 
				{
					returnValue.Add("LjvAdmCartaoTarifa|Inativo");
					returnValue.Add("LjvAdmCartaoTarifa|LJV_ADM_CARTAO_TARIFA.INATIVO");	
				}
				if (ljvAdmCartaoTarifaDisabledFilterList.Contains("LJV_ADM_CARTAO_TARIFA.PARCELAS_JUROS_ADM_CARTAO")) 
				{
					returnValue.Add("LjvAdmCartaoTarifa|ParcelasJurosAdmCartao");
					returnValue.Add("LjvAdmCartaoTarifa|LJV_ADM_CARTAO_TARIFA.PARCELAS_JUROS_ADM_CARTAO");	
				}
				if (ljvAdmCartaoTarifaDisabledFilterList.Contains("LJV_ADM_CARTAO_TARIFA.PARCELAS_JUROS_LOJA")) 
				{
					returnValue.Add("LjvAdmCartaoTarifa|ParcelasJurosLoja");
					returnValue.Add("LjvAdmCartaoTarifa|LJV_ADM_CARTAO_TARIFA.PARCELAS_JUROS_LOJA");	
				}
				if (ljvAdmCartaoTarifaDisabledFilterList.Contains("LJV_ADM_CARTAO_TARIFA.TAXA_JUROS_PARCELAMENTO")) 
				{
					returnValue.Add("LjvAdmCartaoTarifa|TaxaJurosParcelamento");
					returnValue.Add("LjvAdmCartaoTarifa|LJV_ADM_CARTAO_TARIFA.TAXA_JUROS_PARCELAMENTO");	
				}
			}

		
		
			return returnValue;
		}
		
		
		[IgnoreAttribute()]
		public void AddEntitySearchId(Guid entitySearchId, String searchDefinition)
		{
			// Stores the search definition under the GUID's string form, so the ByEntitySearchId
			// methods can later fetch it by the same GUID.
			WebCacheHelper.AddWebCache(entitySearchId.ToString(),searchDefinition);
		}
		
				
		[IgnoreAttribute()]
		public void RemoveEntitySearchId(Guid entitySearchId)
		{
			// Removes the cached definition. Later lookups by this GUID then find nothing.
			WebCacheHelper.RemoveWebCache(entitySearchId.ToString());
		}
		
		
		[IgnoreAttribute()]
		public IQueryable<LjvAdmCartao> GetLjvAdmCartaoByEntitySearchId(Guid entitySearchId)
		{
			// The `as string` cast yields null when the entry is missing or is not a string, and
			// that null is passed on as the search definition.
			var searchDefinition = WebCacheHelper.GetWebCache(entitySearchId.ToString()) as string;
			return GetLjvAdmCartaoByEntitySearch(searchDefinition, "");
		}
		
		
		[IgnoreAttribute()]
		public IQueryable<LjvAdmCartaoTarifa> GetLjvAdmCartaoTarifaByEntitySearchId(Guid entitySearchId)
		{
			// Uses the same cache lookup as above, feeding the rate-row search.
			var searchDefinition = WebCacheHelper.GetWebCache(entitySearchId.ToString()) as string;
			return GetLjvAdmCartaoTarifaByEntitySearch(searchDefinition, "");
		}
		

		[IgnoreAttribute()]
		public IQueryable<LjvAdmCartao> GetLjvAdmCartaoByEntitySearchIdNoAssociations(Guid entitySearchId)
		{
			// Same cache lookup, but the query runs through the variant that skips associations.
			var searchDefinition = WebCacheHelper.GetWebCache(entitySearchId.ToString()) as string;
			return GetLjvAdmCartaoByEntitySearchNoAssociations(searchDefinition, "");
		}
		
		
		[IgnoreAttribute()]
		public IQueryable<LjvAdmCartaoTarifa> GetLjvAdmCartaoTarifaByEntitySearchIdNoAssociations(Guid entitySearchId)
		{
			// Same cache lookup, passed to the rate-row variant that skips associations.
			var searchDefinition = WebCacheHelper.GetWebCache(entitySearchId.ToString()) as string;
			return GetLjvAdmCartaoTarifaByEntitySearchNoAssociations(searchDefinition, "");
		}
		
    
		[IgnoreAttribute()]
		public IQueryable<LjvAdmCartao> GetLjvAdmCartaoByExample(LjvAdmCartao entity)
		{
			// Turns the example entity into search descriptors and serializes them, so it reuses
			// the same path as a client-supplied search definition.
			List<EntitySearch> examples = EntitySearch.ReadQueryFromEntityObject(entity);
			string searchDefinition = SerializationManager<List<EntitySearch>>.ObjectToString(examples);
			return GetLjvAdmCartaoByEntitySearch(searchDefinition, "");
		}
		
        
		[IgnoreAttribute()]
		public IQueryable<LjvAdmCartaoTarifa> GetLjvAdmCartaoTarifaByExample(LjvAdmCartaoTarifa entity)
		{
			// Same conversion for a rate-row example.
			List<EntitySearch> examples = EntitySearch.ReadQueryFromEntityObject(entity);
			string searchDefinition = SerializationManager<List<EntitySearch>>.ObjectToString(examples);
			return GetLjvAdmCartaoTarifaByEntitySearch(searchDefinition, "");
		}
		

		[IgnoreAttribute()]
		public IQueryable<LjvAdmCartao> GetLjvAdmCartaoByExampleNoAssociations(LjvAdmCartao entity)
		{
			// Same conversion, routed to the parent query that skips associations.
			List<EntitySearch> examples = EntitySearch.ReadQueryFromEntityObject(entity);
			string searchDefinition = SerializationManager<List<EntitySearch>>.ObjectToString(examples);
			return GetLjvAdmCartaoByEntitySearchNoAssociations(searchDefinition, "");
		}
		
        
		[IgnoreAttribute()]
		public IQueryable<LjvAdmCartaoTarifa> GetLjvAdmCartaoTarifaByExampleNoAssociations(LjvAdmCartaoTarifa entity)
		{
			// Same conversion, routed to the rate query that skips associations.
			List<EntitySearch> examples = EntitySearch.ReadQueryFromEntityObject(entity);
			string searchDefinition = SerializationManager<List<EntitySearch>>.ObjectToString(examples);
			return GetLjvAdmCartaoTarifaByEntitySearchNoAssociations(searchDefinition, "");
		}
		
		
        [IgnoreAttribute()]
        public LjvAdmCartao GetLjvAdmCartaoByKey(short idAdmCartao)
        {
            // Builds one Field/Operator/Value triple, the same three-expression shape the lookup
            // builders and the business filter read, and serializes it for the association-free
            // query.
            List<EntitySearch> searchList = new List<EntitySearch>();
            EntitySearch search0 = new EntitySearch("LjvAdmCartao");
            search0.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Field, "IdAdmCartao"));
            search0.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Operator, "=="));
            search0.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Value, idAdmCartao));
            searchList.Add(search0);

            var searchDefinition = SerializationManager<List<EntitySearch>>.ObjectToString(searchList);
            var securedList = GetLjvAdmCartaoByEntitySearchNoAssociations(searchDefinition, "");
            // FirstOrDefault returns null when no row matches or when the query returns no row for
            // the requested key.
            return securedList.Select(r => r).FirstOrDefault();
            } 
        
		
        [IgnoreAttribute()]
        public LjvAdmCartaoTarifa GetLjvAdmCartaoTarifaByKey(int idTarifa)
        {
            // Builds the same single key triple on IdTarifa for the rate-row query.
            List<EntitySearch> searchList = new List<EntitySearch>();
            EntitySearch search0 = new EntitySearch("LjvAdmCartaoTarifa");
            search0.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Field, "IdTarifa"));
            search0.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Operator, "=="));
            search0.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Value, idTarifa));
            searchList.Add(search0);

            var searchDefinition = SerializationManager<List<EntitySearch>>.ObjectToString(searchList);
            var securedList = GetLjvAdmCartaoTarifaByEntitySearchNoAssociations(searchDefinition, "");
            // Null when no rate row matches the key.
            return securedList.Select(r => r).FirstOrDefault();
            } 
        
		
        /// <summary>
        /// Realiza busca no componente lkuLjvAdmCartao, para os formulários de Consulta Avançada.
        /// </summary>
        [IgnoreAttribute()]
		private void SetLjvAdmCartaoBusinessFilter(ref IQueryable<LjvAdmCartao> query, List<EntitySearch> entitySearchList)
		{			
			// Applies filters on the computed properties as extra Where clauses on the query
			// passed by reference. Filters therefore combine with AND, and only searches named
			// LjvAdmCartao are read.
			if (entitySearchList.Count > 0)
			{
				foreach (var search in entitySearchList.Where(e => e.EntityName == "LjvAdmCartao"))
				{
					// CodBandeiraConfazCustom
					foreach (var exp in search.Expressions.Where(e => e.Name == "Field" && (e.Value.ToString() == "CodBandeiraConfazCustom"  || e.Value.ToString() == "''")))
					{
						// IndexOf finds the first position of this field expression. The operator
						// and value must follow it directly, as in [Field CodBandeiraConfazCustom,
						// Operator ==, Value "03"]; a triple that runs past the end or is out of
						// order is skipped. The field also matches when given as the literal text
						// ''.
						var indexOf = search.Expressions.IndexOf(exp);
						
						// 2 elementos a frente o tipo e o valor (index + 1 operador / index + 2 valor)
						if ((indexOf + 2) < search.Expressions.Count)
						{
							if (search.Expressions[indexOf + 1].Name == "Operator" && search.Expressions[indexOf + 2].Name == "Value")
							{
								string op = search.Expressions[indexOf + 1].Value.ToString();
								object val = search.Expressions[indexOf + 2].Value;
								
								// An empty value skips this field expression and leaves the query
								// unchanged for it.
								if (val.IsNullOrEmpty())
								{
									continue;
								}
								
								// The position of % picks the string method: "%VI%" gives Contains
								// "VI", "%VI" gives EndsWith "VI", and "VI%" or a plain "VI" gives
								// StartsWith "VI". Every % is removed, so "V%I%" becomes "VI".
								if (op == "Like")
								{
									string valString = val.ToString();
									// Tira o '%' do valor. Define a operação conseguinte (Contains, StartsWith, EndsWith). 
									if (valString.Right(1) == "%" && valString.Left(1) == "%")
									{
										valString = valString.Replace("%", "");
										op = "Contains";
									}
									else if (valString.Left(1) == "%")
									{
										valString = valString.Replace("%", "");
										op = "EndsWith";
									}
									else
									{
										valString = valString.Replace("%", "");
										op = "StartsWith";
									}
									val = valString;
								}
								
								// An operator outside these five cases leaves the query unchanged
								// for this field.
								switch (op)
								{
									// The value must be a string here. The cast throws
									// InvalidCastException for any other type.
									case "==":
										{ var tmpCodBandeiraConfazCustom = (string)val; query = query.Where(r => r.CodBandeiraConfazCustom == tmpCodBandeiraConfazCustom); }
										break;
									case "!=":
										{ var tmpCodBandeiraConfazCustom = (string)val; query = query.Where(r => r.CodBandeiraConfazCustom != tmpCodBandeiraConfazCustom); }
										break;
									case "Contains":
										{ var tmpCodBandeiraConfazCustom = (string)val; query = query.Where(r => r.CodBandeiraConfazCustom.Contains(tmpCodBandeiraConfazCustom)); }
										break;
									case "StartsWith":
										{ var tmpCodBandeiraConfazCustom = (string)val; query = query.Where(r => r.CodBandeiraConfazCustom.StartsWith(tmpCodBandeiraConfazCustom)); }
										break;
									case "EndsWith":
										{ var tmpCodBandeiraConfazCustom = (string)val; query = query.Where(r => r.CodBandeiraConfazCustom.EndsWith(tmpCodBandeiraConfazCustom)); }
										break;
								}
							}
						}
					}
					
					// CodRedeConfazCustom
					foreach (var exp in search.Expressions.Where(e => e.Name == "Field" && (e.Value.ToString() == "CodRedeConfazCustom"  || e.Value.ToString() == "''")))
					{
						// Reads the same operator/value triple as the block above, this time for
						// CodRedeConfazCustom or the literal ''.
						var indexOf = search.Expressions.IndexOf(exp);
						
						// 2 elementos a frente o tipo e o valor (index + 1 operador / index + 2 valor)
						if ((indexOf + 2) < search.Expressions.Count)
						{
							if (search.Expressions[indexOf + 1].Name == "Operator" && search.Expressions[indexOf + 2].Name == "Value")
							{
								string op = search.Expressions[indexOf + 1].Value.ToString();
								object val = search.Expressions[indexOf + 2].Value;
								
								// An empty value skips this expression.
								if (val.IsNullOrEmpty())
								{
									continue;
								}
								
								// Like is mapped to Contains, EndsWith or StartsWith by where %
								// appears, and the % signs are removed.
								if (op == "Like")
								{
									string valString = val.ToString();
									// Tira o '%' do valor. Define a operação conseguinte (Contains, StartsWith, EndsWith). 
									if (valString.Right(1) == "%" && valString.Left(1) == "%")
									{
										valString = valString.Replace("%", "");
										op = "Contains";
									}
									else if (valString.Left(1) == "%")
									{
										valString = valString.Replace("%", "");
										op = "EndsWith";
									}
									else
									{
										valString = valString.Replace("%", "");
										op = "StartsWith";
									}
									val = valString;
								}
								
								// Any operator not listed here adds no filter. The value must be a
								// string for the cast to succeed.
								switch (op)
								{
									case "==":
										{ var tmpCodRedeConfazCustom = (string)val; query = query.Where(r => r.CodRedeConfazCustom == tmpCodRedeConfazCustom); }
										break;
									case "!=":
										{ var tmpCodRedeConfazCustom = (string)val; query = query.Where(r => r.CodRedeConfazCustom != tmpCodRedeConfazCustom); }
										break;
									case "Contains":
										{ var tmpCodRedeConfazCustom = (string)val; query = query.Where(r => r.CodRedeConfazCustom.Contains(tmpCodRedeConfazCustom)); }
										break;
									case "StartsWith":
										{ var tmpCodRedeConfazCustom = (string)val; query = query.Where(r => r.CodRedeConfazCustom.StartsWith(tmpCodRedeConfazCustom)); }
										break;
									case "EndsWith":
										{ var tmpCodRedeConfazCustom = (string)val; query = query.Where(r => r.CodRedeConfazCustom.EndsWith(tmpCodRedeConfazCustom)); }
										break;
								}
							}
						}
					}
					
					// DescTefBandeira
					foreach (var exp in search.Expressions.Where(e => e.Name == "Field" && (e.Value.ToString() == "DescTefBandeira" || e.Value.ToString() == "LJV_ADM_CARTAO.FIN_TEF_REDE_BANDEIRA.DESC_BANDEIRA_PERSONALIZADA <> null ? LJV_ADM_CARTAO.FIN_TEF_REDE_BANDEIRA.DESC_BANDEIRA_PERSONALIZADA : LJV_ADM_CARTAO.FIN_TEF_REDE_BANDEIRA.FIN_TEF_BANDEIRA.DESC_TEF_BANDEIRA")))
					{
						// The field matches by property name or by the full conditional column
						// expression. The filter always targets the DescTefBandeira property.
						var indexOf = search.Expressions.IndexOf(exp);
						
						// 2 elementos a frente o tipo e o valor (index + 1 operador / index + 2 valor)
						if ((indexOf + 2) < search.Expressions.Count)
						{
							if (search.Expressions[indexOf + 1].Name == "Operator" && search.Expressions[indexOf + 2].Name == "Value")
							{
								string op = search.Expressions[indexOf + 1].Value.ToString();
								object val = search.Expressions[indexOf + 2].Value;
								
								// An empty value skips this expression.
								if (val.IsNullOrEmpty())
								{
									continue;
								}
								
								// Like values become Contains, EndsWith or StartsWith once the %
								// signs are stripped.
								if (op == "Like")
								{
									string valString = val.ToString();
									// Tira o '%' do valor. Define a operação conseguinte (Contains, StartsWith, EndsWith). 
									if (valString.Right(1) == "%" && valString.Left(1) == "%")
									{
										valString = valString.Replace("%", "");
										op = "Contains";
									}
									else if (valString.Left(1) == "%")
									{
										valString = valString.Replace("%", "");
										op = "EndsWith";
									}
									else
									{
										valString = valString.Replace("%", "");
										op = "StartsWith";
									}
									val = valString;
								}
								
								// Operators outside the five cases leave the query unchanged. The
								// cast requires a string value.
								switch (op)
								{
									case "==":
										{ var tmpDescTefBandeira = (string)val; query = query.Where(r => r.DescTefBandeira == tmpDescTefBandeira); }
										break;
									case "!=":
										{ var tmpDescTefBandeira = (string)val; query = query.Where(r => r.DescTefBandeira != tmpDescTefBandeira); }
										break;
									case "Contains":
										{ var tmpDescTefBandeira = (string)val; query = query.Where(r => r.DescTefBandeira.Contains(tmpDescTefBandeira)); }
										break;
									case "StartsWith":
										{ var tmpDescTefBandeira = (string)val; query = query.Where(r => r.DescTefBandeira.StartsWith(tmpDescTefBandeira)); }
										break;
									case "EndsWith":
										{ var tmpDescTefBandeira = (string)val; query = query.Where(r => r.DescTefBandeira.EndsWith(tmpDescTefBandeira)); }
										break;
								}
							}
						}
					}
					
					// DescTefBandeiraCustom
					foreach (var exp in search.Expressions.Where(e => e.Name == "Field" && (e.Value.ToString() == "DescTefBandeiraCustom"  || e.Value.ToString() == "''")))
					{
						// Reads the triple for DescTefBandeiraCustom or the literal ''.
						var indexOf = search.Expressions.IndexOf(exp);
						
						// 2 elementos a frente o tipo e o valor (index + 1 operador / index + 2 valor)
						if ((indexOf + 2) < search.Expressions.Count)
						{
							if (search.Expressions[indexOf + 1].Name == "Operator" && search.Expressions[indexOf + 2].Name == "Value")
							{
								string op = search.Expressions[indexOf + 1].Value.ToString();
								object val = search.Expressions[indexOf + 2].Value;
								
								// An empty value skips this expression.
								if (val.IsNullOrEmpty())
								{
									continue;
								}
								
								// Like is converted by the same % rules as the blocks above.
								if (op == "Like")
								{
									string valString = val.ToString();
									// Tira o '%' do valor. Define a operação conseguinte (Contains, StartsWith, EndsWith). 
									if (valString.Right(1) == "%" && valString.Left(1) == "%")
									{
										valString = valString.Replace("%", "");
										op = "Contains";
									}
									else if (valString.Left(1) == "%")
									{
										valString = valString.Replace("%", "");
										op = "EndsWith";
									}
									else
									{
										valString = valString.Replace("%", "");
										op = "StartsWith";
									}
									val = valString;
								}
								
								// Only these five operators add a filter, and the cast requires a
								// string.
								switch (op)
								{
									case "==":
										{ var tmpDescTefBandeiraCustom = (string)val; query = query.Where(r => r.DescTefBandeiraCustom == tmpDescTefBandeiraCustom); }
										break;
									case "!=":
										{ var tmpDescTefBandeiraCustom = (string)val; query = query.Where(r => r.DescTefBandeiraCustom != tmpDescTefBandeiraCustom); }
										break;
									case "Contains":
										{ var tmpDescTefBandeiraCustom = (string)val; query = query.Where(r => r.DescTefBandeiraCustom.Contains(tmpDescTefBandeiraCustom)); }
										break;
									case "StartsWith":
										{ var tmpDescTefBandeiraCustom = (string)val; query = query.Where(r => r.DescTefBandeiraCustom.StartsWith(tmpDescTefBandeiraCustom)); }
										break;
									case "EndsWith":
										{ var tmpDescTefBandeiraCustom = (string)val; query = query.Where(r => r.DescTefBandeiraCustom.EndsWith(tmpDescTefBandeiraCustom)); }
										break;
								}
							}
						}
					}
					
					// DescTefRedeCustom
					foreach (var exp in search.Expressions.Where(e => e.Name == "Field" && (e.Value.ToString() == "DescTefRedeCustom"  || e.Value.ToString() == "''")))
					{
						// Reads the triple for DescTefRedeCustom or the literal ''.
						var indexOf = search.Expressions.IndexOf(exp);
						
						// 2 elementos a frente o tipo e o valor (index + 1 operador / index + 2 valor)
						if ((indexOf + 2) < search.Expressions.Count)
						{
							if (search.Expressions[indexOf + 1].Name == "Operator" && search.Expressions[indexOf + 2].Name == "Value")
							{
								string op = search.Expressions[indexOf + 1].Value.ToString();
								object val = search.Expressions[indexOf + 2].Value;
								
								// An empty value skips this expression.
								if (val.IsNullOrEmpty())
								{
									continue;
								}
								
								// Like is converted by the same % rules.
								if (op == "Like")
								{
									string valString = val.ToString();
									// Tira o '%' do valor. Define a operação conseguinte (Contains, StartsWith, EndsWith). 
									if (valString.Right(1) == "%" && valString.Left(1) == "%")
									{
										valString = valString.Replace("%", "");
										op = "Contains";
									}
									else if (valString.Left(1) == "%")
									{
										valString = valString.Replace("%", "");
										op = "EndsWith";
									}
									else
									{
										valString = valString.Replace("%", "");
										op = "StartsWith";
									}
									val = valString;
								}
								
								// Unlisted operators add nothing, and the value must be a string.
								switch (op)
								{
									case "==":
										{ var tmpDescTefRedeCustom = (string)val; query = query.Where(r => r.DescTefRedeCustom == tmpDescTefRedeCustom); }
										break;
									case "!=":
										{ var tmpDescTefRedeCustom = (string)val; query = query.Where(r => r.DescTefRedeCustom != tmpDescTefRedeCustom); }
										break;
									case "Contains":
										{ var tmpDescTefRedeCustom = (string)val; query = query.Where(r => r.DescTefRedeCustom.Contains(tmpDescTefRedeCustom)); }
										break;
									case "StartsWith":
										{ var tmpDescTefRedeCustom = (string)val; query = query.Where(r => r.DescTefRedeCustom.StartsWith(tmpDescTefRedeCustom)); }
										break;
									case "EndsWith":
										{ var tmpDescTefRedeCustom = (string)val; query = query.Where(r => r.DescTefRedeCustom.EndsWith(tmpDescTefRedeCustom)); }
										break;
								}
							}
						}
					}
					
					// IdCodTefBandeiraCustom
					foreach (var exp in search.Expressions.Where(e => e.Name == "Field" && (e.Value.ToString() == "IdCodTefBandeiraCustom"  || e.Value.ToString() == "''")))
					{
						// Reads the triple for IdCodTefBandeiraCustom or the literal ''. The value
						// is compared as a string even though the name suggests an id.
						var indexOf = search.Expressions.IndexOf(exp);
						
						// 2 elementos a frente o tipo e o valor (index + 1 operador / index + 2 valor)
						if ((indexOf + 2) < search.Expressions.Count)
						{
							if (search.Expressions[indexOf + 1].Name == "Operator" && search.Expressions[indexOf + 2].Name == "Value")
							{
								string op = search.Expressions[indexOf + 1].Value.ToString();
								object val = search.Expressions[indexOf + 2].Value;
								
								// An empty value skips this expression.
								if (val.IsNullOrEmpty())
								{
									continue;
								}
								
								// Like is converted by the same % rules.
								if (op == "Like")
								{
									string valString = val.ToString();
									// Tira o '%' do valor. Define a operação conseguinte (Contains, StartsWith, EndsWith). 
									if (valString.Right(1) == "%" && valString.Left(1) == "%")
									{
										valString = valString.Replace("%", "");
										op = "Contains";
									}
									else if (valString.Left(1) == "%")
									{
										valString = valString.Replace("%", "");
										op = "EndsWith";
									}
									else
									{
										valString = valString.Replace("%", "");
										op = "StartsWith";
									}
									val = valString;
								}
								
								// Unlisted operators add nothing. A non-string value makes the
								// cast throw.
								switch (op)
								{
									case "==":
										{ var tmpIdCodTefBandeiraCustom = (string)val; query = query.Where(r => r.IdCodTefBandeiraCustom == tmpIdCodTefBandeiraCustom); }
										break;
									case "!=":
										{ var tmpIdCodTefBandeiraCustom = (string)val; query = query.Where(r => r.IdCodTefBandeiraCustom != tmpIdCodTefBandeiraCustom); }
										break;
									case "Contains":
										{ var tmpIdCodTefBandeiraCustom = (string)val; query = query.Where(r => r.IdCodTefBandeiraCustom.Contains(tmpIdCodTefBandeiraCustom)); }
										break;
									case "StartsWith":
										{ var tmpIdCodTefBandeiraCustom = (string)val; query = query.Where(r => r.IdCodTefBandeiraCustom.StartsWith(tmpIdCodTefBandeiraCustom)); }
										break;
									case "EndsWith":
										{ var tmpIdCodTefBandeiraCustom = (string)val; query = query.Where(r => r.IdCodTefBandeiraCustom.EndsWith(tmpIdCodTefBandeiraCustom)); }
										break;
								}
							}
						}
					}
					
					// LxCodTefRedeCustom
					foreach (var exp in search.Expressions.Where(e => e.Name == "Field" && (e.Value.ToString() == "LxCodTefRedeCustom"  || e.Value.ToString() == "''")))
					{
						// Reads the triple for LxCodTefRedeCustom or the literal ''.
						var indexOf = search.Expressions.IndexOf(exp);
						
						// 2 elementos a frente o tipo e o valor (index + 1 operador / index + 2 valor)
						if ((indexOf + 2) < search.Expressions.Count)
						{
							if (search.Expressions[indexOf + 1].Name == "Operator" && search.Expressions[indexOf + 2].Name == "Value")
							{
								string op = search.Expressions[indexOf + 1].Value.ToString();
								object val = search.Expressions[indexOf + 2].Value;
								
								// An empty value skips this expression.
								if (val.IsNullOrEmpty())
								{
									continue;
								}
								
								// Like is converted by the same % rules.
								if (op == "Like")
								{
									string valString = val.ToString();
									// Tira o '%' do valor. Define a operação conseguinte (Contains, StartsWith, EndsWith). 
									if (valString.Right(1) == "%" && valString.Left(1) == "%")
									{
										valString = valString.Replace("%", "");
										op = "Contains";
									}
									else if (valString.Left(1) == "%")
									{
										valString = valString.Replace("%", "");
										op = "EndsWith";
									}
									else
									{
										valString = valString.Replace("%", "");
										op = "StartsWith";
									}
									val = valString;
								}
								
								// Unlisted operators add nothing, and the value must be a string.
								switch (op)
								{
									case "==":
										{ var tmpLxCodTefRedeCustom = (string)val; query = query.Where(r => r.LxCodTefRedeCustom == tmpLxCodTefRedeCustom); }
										break;
									case "!=":
										{ var tmpLxCodTefRedeCustom = (string)val; query = query.Where(r => r.LxCodTefRedeCustom != tmpLxCodTefRedeCustom); }
										break;
									case "Contains":
										{ var tmpLxCodTefRedeCustom = (string)val; query = query.Where(r => r.LxCodTefRedeCustom.Contains(tmpLxCodTefRedeCustom)); }
										break;
									case "StartsWith":
										{ var tmpLxCodTefRedeCustom = (string)val; query = query.Where(r => r.LxCodTefRedeCustom.StartsWith(tmpLxCodTefRedeCustom)); }
										break;
									case "EndsWith":
										{ var tmpLxCodTefRedeCustom = (string)val; query = query.Where(r => r.LxCodTefRedeCustom.EndsWith(tmpLxCodTefRedeCustom)); }
										break;
								}
							}
						}
					}
				}
			}
		}
		
        
        
		[LjvAdmCartaoUpdateCustomAuthorizationAutoAttribute()]
		[UpdateAttribute()]
        public void UpdateLjvAdmCartao(LjvAdmCartao entity)
			{
				// Authorization runs here only when IsSecure is false and the call is not the
				// framework's dispatch of the operation named UpdateLjvAdmCartao under an
				// authorization context. Direct calls are therefore checked by the same attribute
				// the method carries.
				if (!IsSecure && !(this.AuthorizationContext != null && this.ServiceContext != null && this.ServiceContext.Operation != null && this.ServiceContext.Operation.Name == "UpdateLjvAdmCartao")) 
				{
					var authResult = new LjvAdmCartaoUpdateCustomAuthorizationAutoAttribute().Authorize(this);
				
					if (authResult != AuthorizationResult.Allowed)
						throw new DomainException(authResult.ErrorMessage);
					
					// A successful check marks the whole instance as secure, so every later
					// operation method on it skips its own check.
					IsSecure = true;
				}
                // No original entity is supplied, so the change is applied from the current values
                // only.
                entity.ApplyChanges(this.DbContext, null, ChangeOperation.Update);            
			}
		
		
		[LjvAdmCartaoInsertCustomAuthorizationAutoAttribute()]
		[InsertAttribute()]
        public void InsertLjvAdmCartao(LjvAdmCartao entity)
			{
				// Same rule as the update: the attribute is checked only outside the framework's
				// dispatch of InsertLjvAdmCartao and only while IsSecure is false.
				if (!IsSecure && !(this.AuthorizationContext != null && this.ServiceContext != null && this.ServiceContext.Operation != null && this.ServiceContext.Operation.Name == "InsertLjvAdmCartao")) 
				{
					var authResult = new LjvAdmCartaoInsertCustomAuthorizationAutoAttribute().Authorize(this);
				
					if (authResult != AuthorizationResult.Allowed)
						throw new DomainException(authResult.ErrorMessage);
					
					// Success here also exempts later operations on this instance from their own
					// checks.
					IsSecure = true;
				}
                entity.ApplyChanges(this.DbContext, null, ChangeOperation.Insert);            
			}
		
		
		[LjvAdmCartaoDeleteCustomAuthorizationAutoAttribute()]
		[DeleteAttribute()]
        public void DeleteLjvAdmCartao(LjvAdmCartao entity)
			{
				// The check is skipped when the framework is dispatching DeleteLjvAdmCartao or
				// when the instance is already secure.
				if (!IsSecure && !(this.AuthorizationContext != null && this.ServiceContext != null && this.ServiceContext.Operation != null && this.ServiceContext.Operation.Name == "DeleteLjvAdmCartao")) 
				{
					var authResult = new LjvAdmCartaoDeleteCustomAuthorizationAutoAttribute().Authorize(this);
				
					if (authResult != AuthorizationResult.Allowed)
						throw new DomainException(authResult.ErrorMessage);
					
					IsSecure = true;
				}
                entity.ApplyChanges(this.DbContext, null, ChangeOperation.Delete);            
			}
		
                
        
		[LjvAdmCartaoTarifaUpdateCustomAuthorizationAutoAttribute()]
		[UpdateAttribute()]
        public void UpdateLjvAdmCartaoTarifa(LjvAdmCartaoTarifa entity)
			{
				// The check is skipped when the framework is dispatching UpdateLjvAdmCartaoTarifa
				// or when the instance is already secure.
				if (!IsSecure && !(this.AuthorizationContext != null && this.ServiceContext != null && this.ServiceContext.Operation != null && this.ServiceContext.Operation.Name == "UpdateLjvAdmCartaoTarifa")) 
				{
					var authResult = new LjvAdmCartaoTarifaUpdateCustomAuthorizationAutoAttribute().Authorize(this);
				
					if (authResult != AuthorizationResult.Allowed)
						throw new DomainException(authResult.ErrorMessage);
					
					IsSecure = true;
				}
				// The change is skipped when the parent in this change set is being deleted, so a
				// parent delete does not also update its rate rows. The change is applied, with
				// the parent passed along, when there is no parent, no change set, or the parent
				// is not being deleted.
				if (entity.LjvAdmCartao.IsNull() || this.ChangeSet.IsNull() || this.ChangeSet.GetChangeOperation(entity.LjvAdmCartao) != ChangeOperation.Delete)
				{
	                entity.ApplyChanges(this.DbContext, null, ChangeOperation.Update, entity.LjvAdmCartao);
				}
			}
		
		
		[LjvAdmCartaoTarifaInsertCustomAuthorizationAutoAttribute()]
		[InsertAttribute()]
        public void InsertLjvAdmCartaoTarifa(LjvAdmCartaoTarifa entity)
			{
				// The check is skipped when the framework is dispatching InsertLjvAdmCartaoTarifa
				// or when the instance is already secure.
				if (!IsSecure && !(this.AuthorizationContext != null && this.ServiceContext != null && this.ServiceContext.Operation != null && this.ServiceContext.Operation.Name == "InsertLjvAdmCartaoTarifa")) 
				{
					var authResult = new LjvAdmCartaoTarifaInsertCustomAuthorizationAutoAttribute().Authorize(this);
				
					if (authResult != AuthorizationResult.Allowed)
						throw new DomainException(authResult.ErrorMessage);
					
					IsSecure = true;
				}
				// An insert under a parent marked Delete in the same change set is not applied. In
				// every other case it is applied with the parent attached.
				if (entity.LjvAdmCartao.IsNull() || this.ChangeSet.IsNull() || this.ChangeSet.GetChangeOperation(entity.LjvAdmCartao) != ChangeOperation.Delete)
				{
	                entity.ApplyChanges(this.DbContext, null, ChangeOperation.Insert, entity.LjvAdmCartao);
				}
			}
		
		
		[LjvAdmCartaoTarifaDeleteCustomAuthorizationAutoAttribute()]
		[DeleteAttribute()]
        public void DeleteLjvAdmCartaoTarifa(LjvAdmCartaoTarifa entity)
			{
				// The check is skipped when the framework is dispatching DeleteLjvAdmCartaoTarifa
				// or when the instance is already secure.
				if (!IsSecure && !(this.AuthorizationContext != null && this.ServiceContext != null && this.ServiceContext.Operation != null && this.ServiceContext.Operation.Name == "DeleteLjvAdmCartaoTarifa")) 
				{
					var authResult = new LjvAdmCartaoTarifaDeleteCustomAuthorizationAutoAttribute().Authorize(this);
				
					if (authResult != AuthorizationResult.Allowed)
						throw new DomainException(authResult.ErrorMessage);
					
					IsSecure = true;
				}
				// When the parent is itself being deleted in this change set, this child delete is
				// skipped. Otherwise it is applied with the parent passed along.
				if (entity.LjvAdmCartao.IsNull() || this.ChangeSet.IsNull() || this.ChangeSet.GetChangeOperation(entity.LjvAdmCartao) != ChangeOperation.Delete)
				{
	                entity.ApplyChanges(this.DbContext, null, ChangeOperation.Delete, entity.LjvAdmCartao);
				}
			}
		
                
    }
}
